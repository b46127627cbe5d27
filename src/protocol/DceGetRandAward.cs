/*
 * Message carrying one optional int, type. It is encoded with writeInt32 under field id 2 and
 * decoded by readExternal.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    public class DceGetRandAward : Message, IExternalizable
    {
        private int _type;
        /// <summary>
        /// A separate flag marks type as set because 0 is an ordinary value: setting type = 0 makes
        /// hasType true, and the field is still written.
        /// </summary>
        private bool _hasType;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeType()
        {
            // Clears both the flag and the value, so type reads 0 again and is left out of the
            // encoding.
            this._hasType = false;
            this._type = 0;
        }

        public bool hasType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._hasType;
            }
        }

        public int type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._type;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _hasType = true;
                _type = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this._hasType)
            {
                d.writeFieldId(2);
                d.writeInt32(this._type);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // Reading ends when readFieldId returns false or yields 0. Unknown field ids are
                // skipped, and a read value goes through the type setter, which marks the field
                // present.
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.type = d.readInt32();
                            break;

                        default:
                            d.skip(fieldId);
                            break;
                    }
                    continue;
                }
                return;
            }
        }
    }
}

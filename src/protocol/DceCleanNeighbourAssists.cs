/*
 * Message with one optional string, uid. It is encoded under field id 2 when not null and decoded
 * by readExternal, which loops over field ids.
 */
namespace MimeTec.Dragon.protocol
{
    using System.Runtime.CompilerServices;

    public class DceCleanNeighbourAssists : Message, IExternalizable
    {
        /// <summary>
        /// A null uid is the unset state: hasUid is false and writeToBuffer writes nothing.
        /// </summary>
        private string _uid;

        /// <summary>
        /// removeUid returns the message to the state of a new instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeUid()
        {
            this._uid = null;
        }

        public bool hasUid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._uid != null;
            }
        }

        public string uid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get   
            {
                return this._uid;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set   
            {
                _uid = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this._uid != null)
            {
                d.writeFieldId(2);
                d.writeString(this._uid);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // The loop ends when readFieldId returns false or reads 0. A repeated field 2
                // overwrites uid with the last string.
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            this.uid = d.readString();
                            break;

                        // Any other field id is handed to d.skip rather than stopping the read.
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

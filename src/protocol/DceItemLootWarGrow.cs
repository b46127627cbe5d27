/*
 * Carries one optional integer, seedid, as field 2 of a numbered-field stream. Assigning seedid,
 * either directly or through readExternal, also raises hasSeedid, and removeSeedid lowers the flag
 * and zeroes the value. writeToBuffer decides what to write by the value, not by the flag.
 */
namespace MimeTec.Dragon.protocol
{
    using MimeTec.JSON;
    using System.Runtime.CompilerServices;

    public class DceItemLootWarGrow : Message, IExternalizable
    {
        private int _seedid;
        /// <summary>
        /// Becomes true only when the setter runs and stays true until removeSeedid. The
        /// constructor leaves it false.
        /// </summary>
        private bool _hasSeedid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DceItemLootWarGrow()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void readExternal(IDataInput d)
        {
            while (true)
            {
                if (d.readFieldId(out int fieldId))
                {
                    switch (fieldId)
                    {
                        case 0:
                            return;

                        case 2:
                            // Goes through the property rather than the field, so any seedid
                            // decoded from input, even 0, marks hasSeedid true.
                            this.seedid = d.readInt32();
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

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void removeSeedid()
        {
            this._hasSeedid = false;
            this._seedid = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void writeToBuffer(WritingBuffer d)
        {
            // A seedid set to 0 leaves hasSeedid true on this object but is not written. A reader
            // of this output therefore sees hasSeedid as false.
            if (this._seedid != 0)
            {
                d.writeFieldId(2);
                d.writeInt32(this._seedid);
            }
        }

        public int seedid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._seedid;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._seedid = value;
                this._hasSeedid = true;
            }
        }

        public bool hasSeedid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                this._hasSeedid;
        }
    }
}

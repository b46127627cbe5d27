/*
 * Protocol message with a single optional integer, sent as varint field 1 only when its presence
 * flag is set. Setting the property raises the flag and removeSharedragonimagedate clears flag and
 * value; readExternal reads tags until 0, sets field 1 through the property and skips any other
 * field by its wire type.
 */
using System;

namespace MimeTec.Dragon.protocol
{
	public class DseShareDragonImageDate : Message, IExternalizable
	{
		private int sharedragonimagedateField;
		private System.Boolean hasSharedragonimagedateField;

        public void removeSharedragonimagedate()
        {
            this.hasSharedragonimagedateField = false;
            this.sharedragonimagedateField = 0;
        }

        public System.Boolean hasSharedragonimagedate
        {
            get
            {
                return this.hasSharedragonimagedateField;
            }
        }

        public int sharedragonimagedate
        {
            get
            {
                return this.sharedragonimagedateField;
            }

            set
            {
                this.sharedragonimagedateField = value;
                this.hasSharedragonimagedateField = true;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.hasSharedragonimagedateField)
            {
                // Without the flag check a never-set value would go out as 0 and could not be told
                // apart from an explicit 0.
                this.writeTag(d, WireType.VARINT, 1u);
                d.writeInt32(this.sharedragonimagedateField);
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true)
            {
                // A tag of 0 ends the message, so an empty body leaves the flag false.
                uint tag = this.readTag(d);
                if (tag == 0u)
                {
                    break;
                }
                switch (tag >> 3)
                {
                    case 1:
                        this.sharedragonimagedate = d.readInt32();
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }

        public DseShareDragonImageDate()
        {
            return;
        }
    }
}

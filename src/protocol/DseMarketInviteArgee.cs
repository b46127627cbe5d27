/*
 * Protocol message holding a string uid (field 1, length-delimited) and an integer time (field 2,
 * varint). uid counts as present when non-null, while time has its own flag so that 0 can be sent
 * as a real value; writeToBuffer emits only present fields and readExternal assigns through the
 * properties, which sets the flag.
 */
using System;

namespace MimeTec.Dragon.protocol
{
	public class DseMarketInviteArgee : Message, IExternalizable
	{
		private System.String uidField;
		private int timeField;
		private System.Boolean hasTimeField;

        public void removeUid()
        {
            this.uidField = null;
        }

        public System.Boolean hasUid
        {
            get
            {
                return this.uidField != null;
            }
        }

        public System.String uid
        {
            get
            {
                return this.uidField;
            }

            set
            {
                this.uidField = value;
            }
        }

        public void removeTime()
        {
            // Clearing the flag as well as the value makes writeToBuffer leave out field 2
            // entirely instead of sending 0.
            this.hasTimeField = false;
            this.timeField = 0;
        }

        public System.Boolean hasTime
        {
            get
            {
                return this.hasTimeField;
            }
        }

        public int time
        {
            get
            {
                return this.timeField;
            }

            set
            {
                this.timeField = value;
                // Any assignment, including 0, marks time as present.
                this.hasTimeField = true;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.uidField != null)
            {
                this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
                d.writeString(this.uidField);
            }
            if (this.hasTimeField)
            {
                this.writeTag(d, WireType.VARINT, 2u);
                d.writeInt32(this.timeField);
            }
        }

        public void readExternal(IDataInput d)
        {
            while (true)
            {
                uint tag = this.readTag(d);
                if (tag == 0u)
                {
                    break;
                }
                // The tag's upper bits give the field number and its low three bits the wire type,
                // e.g. tag 16 is field 2 as a varint; unknown numbers are skipped by wire type so
                // they don't stop the read.
                switch (tag >> 3)
                {
                    case 1:
                        this.uid = this.readString(d);
                        break;
                    case 2:
                        this.time = d.readInt32();
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }

        public DseMarketInviteArgee()
        {
            return;
        }
    }
}

/*
 * Protocol message for an item with an optional wait time (field 1) and target level (field 2),
 * both varints, and a string id (field 3, length-delimited). The integers carry their own presence
 * flags, set by their setters and cleared with the value by the remove methods, while id counts as
 * present when non-null. writeToBuffer emits present fields in numeric order and readExternal
 * reads tags until 0, assigning through the properties and skipping unknown numbers by wire type.
 */
using System;

namespace MimeTec.Dragon.protocol
{
	public class ItemDetail : Message, IExternalizable
	{
		private int waitTimeField;
		private int levelUpToField;
		private System.Boolean hasWaitTimeField;
		private System.String idField;
		private System.Boolean hasLevelUpToField;

        public ItemDetail()
        {
            return;
        }

        public int waitTime
        {
            get
            {
                return this.waitTimeField;
            }

            set
            {
                this.waitTimeField = value;
                // The flag lets a wait time of 0 be sent and told apart from an unset one.
                this.hasWaitTimeField = true;
            }
        }

        public void removeLevelUpTo()
        {
            this.hasLevelUpToField = false;
            this.levelUpToField = 0;
        }

        public void removeWaitTime()
        {
            this.hasWaitTimeField = false;
            this.waitTimeField = 0;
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
                // Tag 8 maps to waitTime, 16 to levelUpTo and 26 to id (field 3 with wire type 2);
                // anything else is passed over.
                switch (tag >> 3)
                {
                    case 1:
                        this.waitTime = d.readInt32();
                        break;
                    case 2:
                        this.levelUpTo = d.readInt32();
                        break;
                    case 3:
                        // Reading through the property means a repeated field 3 simply overwrites
                        // id with the later string.
                        this.id = this.readString(d);
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }

        public void removeId()
        {
            this.idField = null;
        }

        public System.Boolean hasId
        {
            get
            {
                return this.idField != null;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.hasWaitTimeField)
            {
                this.writeTag(d, WireType.VARINT, 1u);
                d.writeInt32(this.waitTimeField);
            }
            if (this.hasLevelUpToField)
            {
                this.writeTag(d, WireType.VARINT, 2u);
                d.writeInt32(this.levelUpToField);
            }
            // Unlike the integers, id has no flag: an empty string is still sent, and only null is
            // left out.
            if (this.idField != null)
            {
                this.writeTag(d, WireType.LENGTH_DELIMITED, 3u);
                d.writeString(this.idField);
            }
        }

        public System.Boolean hasWaitTime
        {
            get
            {
                return this.hasWaitTimeField;
            }
        }

        public System.Boolean hasLevelUpTo
        {
            get
            {
                return this.hasLevelUpToField;
            }
        }

        public int levelUpTo
        {
            get
            {
                return this.levelUpToField;
            }

            set
            {
                this.levelUpToField = value;
                this.hasLevelUpToField = true;
            }
        }

        public System.String id
        {
            get
            {
                return this.idField;
            }

            set
            {
                this.idField = value;
            }
        }
    }
}

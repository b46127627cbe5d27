/*
 * Protocol message for a boss entry with three optional integers, id, bossid and monsterid, sent
 * as varint fields 1 to 3. Each integer has a presence flag set by its property setter and
 * cleared, with the value, by its remove method; writeToBuffer emits only flagged fields in
 * numeric order and readExternal reads tags until 0, routing known numbers through the setters and
 * skipping others. The boss and pack fields are plain public references that neither method writes
 * or reads.
 */
using System;

namespace MimeTec.Dragon.protocol
{
  	public class ExBossData : Message, IExternalizable
	{
		private int idField;
		private System.Boolean hasIdField;
		private int bossidField;
		private System.Boolean hasBossidField;
		private int monsteridField;
		private System.Boolean hasMonsteridField;
        /// <summary>
        /// Filled only by other code; a freshly decoded message leaves it null.
        /// </summary>
        public MimeTec.Dragon.librarys.LibBossInfo boss;
        public MimeTec.Dragon.librarys.LibMonsterPackInfo pack;

        public void removeId()
        {
            this.hasIdField = false;
            // Resetting the value to 0 as well keeps the getter from returning stale data once the
            // field is removed.
            this.idField = 0;
        }

        public System.Boolean hasId
        {
            get
            {
                return this.hasIdField;
            }
        }

        public int id
        {
            get
            {
                return this.idField;
            }

            set
            {
                this.idField = value;
                this.hasIdField = true;
            }
        }

        public void removeBossid()
        {
            this.hasBossidField = false;
            this.bossidField = 0;
        }

        public System.Boolean hasBossid
        {
            get
            {
                return this.hasBossidField;
            }
        }

        public int bossid
        {
            get
            {
                return this.bossidField;
            }

            set
            {
                this.bossidField = value;
                this.hasBossidField = true;
            }
        }

        public void removeMonsterid()
        {
            this.hasMonsteridField = false;
            this.monsteridField = 0;
        }

        public System.Boolean hasMonsterid
        {
            get
            {
                return this.hasMonsteridField;
            }
        }

        public int monsterid
        {
            get
            {
                return this.monsteridField;
            }

            set
            {
                this.monsteridField = value;
                this.hasMonsteridField = true;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            // A field set to 0 is still sent, since only the flag decides; e.g. id = 0 writes
            // field 1 with wire type 0 (tag 8 under the usual encoding) followed by 0.
            if (this.hasIdField)
            {
                this.writeTag(d, WireType.VARINT, 1u);
                d.writeInt32(this.idField);
            }
            if (this.hasBossidField)
            {
                this.writeTag(d, WireType.VARINT, 2u);
                d.writeInt32(this.bossidField);
            }
            if (this.hasMonsteridField)
            {
                this.writeTag(d, WireType.VARINT, 3u);
                d.writeInt32(this.monsteridField);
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
                // Field number is tag >> 3, e.g. tag 24 is field 3 (monsterid); the low three bits
                // go to skipField for unknown numbers so it knows how to pass over the value.
                switch (tag >> 3)
                {
                    case 1:
                        this.id = d.readInt32();
                        break;
                    case 2:
                        this.bossid = d.readInt32();
                        break;
                    case 3:
                        this.monsterid = d.readInt32();
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }

        public ExBossData()
        {
            return;
        }
    }
}

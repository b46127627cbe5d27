/*
 * Carries a repeated list of nested GuestInfo messages and an optional map id, and converts both
 * to and from the tagged field format. Each list entry is written as its own field-1 record.
 * Reading appends one entry per field-1 record and creates the list on first use. The map id uses
 * bit 1 of hasField to record whether it is present.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
    public class GuestUnlockList : Message, IExternalizable
    {
        /// <summary>
        /// Stays null until it is assigned or an entry is read; writeToBuffer treats null as having
        /// no entries.
        /// </summary>
        public List<GuestInfo> guestInfo;
        private int _mapId;
        private bool _parserHasError;

        public void removeMapId()
        {
            this.hasField &= ~1u;
            this._mapId = 0;
        }

        public bool hasMapId => (this.hasField & 1u) != 0u;

        public int mapId
        {
            get
            {
                return this._mapId;
            }
            set
            {
                this._mapId = value;
                this.hasField |= 1u;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.guestInfo != null)
            {
                // Entries are not packed: three items produce three separate tag-plus-message
                // records, in list order.
                foreach (GuestInfo item in this.guestInfo)
                {
                    this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
                    this.writeMessage(d, item);
                }
            }
            if ((this.hasField & 1u) != 0u)
            {
                this.writeTag(d, WireType.VARINT, 2u);
                d.writeInt32(this._mapId);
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
                switch (tag >> 3)
                {
                    case 1:
                        // Lazy creation leaves the list null when the stream has no field-1
                        // records. Repeated records add to the list rather than replace it.
                        if (this.guestInfo == null)
                        {
                            this.guestInfo = new List<GuestInfo>();
                        }
                        GuestInfo item1 = new GuestInfo();
                        this.readMessage(d, item1);
                        this.guestInfo.Add(item1);
                        break;
                    case 2:
                        this.mapId = d.readInt32();
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }
    }
}

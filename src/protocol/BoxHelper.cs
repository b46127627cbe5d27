/*
 * Holds three optional strings and an optional count, and converts them to and from a tagged field
 * stream. A null string means that string is absent. The count uses bit 1 of the inherited
 * hasField mask for presence, because zero is a legal value for it. writeToBuffer emits only
 * present fields, numbered 1 to 4. readExternal reads tags until it gets a zero tag and routes
 * known fields through the property setters, so presence is recorded the same way as when the
 * properties are set directly.
 */
namespace MimeTec.Dragon.protocol
{
    public class BoxHelper : Message, IExternalizable
    {
        private string _helperNames;
        private string _helperUrls;
        private string _helperUids;
        private int _helperCnts;
        private bool _parserHasError;

        /// <summary>
        /// Clearing to null is what makes hasHelperNames false and keeps field 1 out of
        /// writeToBuffer.
        /// </summary>
        public void removeHelperNames()
        {
            this._helperNames = null;
        }

        public bool hasHelperNames => this._helperNames != null;

        public string helperNames
        {
            get
            {
                return this._helperNames;
            }
            set
            {
                this._helperNames = value;
            }
        }

        public void removeHelperUrls()
        {
            this._helperUrls = null;
        }

        public bool hasHelperUrls => this._helperUrls != null;

        public string helperUrls
        {
            get
            {
                return this._helperUrls;
            }
            set
            {
                this._helperUrls = value;
            }
        }

        public void removeHelperUids()
        {
            this._helperUids = null;
        }

        public bool hasHelperUids => this._helperUids != null;
        public string helperUids
        {
            get
            {
                return this._helperUids;
            }
            set
            {
                this._helperUids = value;
            }
        }

        /// <summary>
        /// Both the presence bit and the value are cleared, so hasHelperCnts reports false and
        /// writeToBuffer omits field 4.
        /// </summary>
        public void removeHelperCnts()
        {
            this.hasField &= ~1u;
            this._helperCnts = 0;
        }

        public bool hasHelperCnts => (this.hasField & 1u) != 0u;
        public int helperCnts
        {
            get
            {
                return this._helperCnts;
            }
            set
            {
                this._helperCnts = value;
                this.hasField |= 1u;
            }
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            if (this._helperNames != null)
            {
                this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
                d.writeString(this._helperNames);
            }
            if (this._helperUrls != null)
            {
                this.writeTag(d, WireType.LENGTH_DELIMITED, 2u);
                d.writeString(this._helperUrls);
            }
            if (this._helperUids != null)
            {
                this.writeTag(d, WireType.LENGTH_DELIMITED, 3u);
                d.writeString(this._helperUids);
            }
            // A count explicitly set to 0 is still written, because this checks the presence bit
            // rather than the value.
            if ((this.hasField & 1u) != 0u)
            {
                this.writeTag(d, WireType.VARINT, 4u);
                d.writeInt32(this._helperCnts);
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
                // The upper bits of a tag hold the field number and the low three bits hold the
                // wire type. For example, a tag of 10 gives field 1 (10 >> 3) and wire type 2 (10
                // & 7).
                switch (tag >> 3)
                {
                    case 1:
                        this.helperNames = this.readString(d);
                        break;
                    case 2:
                        this.helperUrls = this.readString(d);
                        break;
                    case 3:
                        this.helperUids = this.readString(d);
                        break;
                    case 4:
                        this.helperCnts = d.readInt32();
                        break;
                    default:
                        // Unknown field numbers are passed over using only their wire type, so the
                        // loop can go on to the next tag.
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }
    }
}

/*
 * Carries an optional building number and an optional gfitid, each with a has-flag, and moves them
 * to and from a tagged stream of variable-length ints. Setters turn the flag on, and remove
 * methods reset both value and flag. writeToBuffer writes only flagged fields, and readExternal
 * fills them through the setters.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceFinishSi : Message, IExternalizable
    {
        public void removeBuilding()
        {
            this._building = 0;
            this._hasBuilding = false;
        }

        public bool hasBuilding
        {
            get
            {
                return this._hasBuilding;
            }
        }

        public int building
        {
            get
            {
                return this._building;
            }
            set
            {
                this._hasBuilding = true;
                this._building = value;
            }
        }

        /// <summary>
        /// Clearing resets the value to 0, so gfitid alone cannot show absence; check hasGfitid.
        /// </summary>
        public void removeGfitid()
        {
            this._gfitid = 0;
            this._hasGfitid = false;
        }

        public bool hasGfitid
        {
            get
            {
                return this._hasGfitid;
            }
        }

        public int gfitid
        {
            get
            {
                return this._gfitid;
            }
            set
            {
                this._hasGfitid = true;
                this._gfitid = value;
            }
        }

        /// <summary>
        /// Only present fields are written, always building (tag 16) first, then gfitid (tag 24);
        /// a tag 0 ends the message.
        /// </summary>
        public override void writeToBuffer(WritingBuffer buffer)
        {
            if (this.hasBuilding)
            {
                buffer.writeVInt(16);
                buffer.writeVInt(this.building);
            }
            if (this.hasGfitid)
            {
                buffer.writeVInt(24);
                buffer.writeVInt(this.gfitid);
            }
            // Tag 0 is written even when both fields are absent, and it marks the end for
            // readExternal.
            buffer.writeVInt(0);
        }

        /// <summary>
        /// Loops over tags until 0: tag 16 sets building and tag 24 sets gfitid, and a repeated tag
        /// overwrites the earlier value.
        /// </summary>
        public void readExternal(IDataInput input)
        {
            bool done = false;
            while (!done)
            {
                int tag = input.readVInt();
                if (tag == 0)
                {
                    done = true;
                }
                else if (tag == 16)
                {
                    this.building = input.readVInt();
                }
                else if (tag == 24)
                {
                    this.gfitid = input.readVInt();
                }
                else
                {
                    // With storeUnknownMessages on, the unknown tag goes to readUnknown and this
                    // method returns without reading further tags. Otherwise the field is skipped
                    // and reading goes on.
                    if (this.storeUnknownMessages)
                    {
                        input.readUnknown(tag);
                        return;
                    }
                    input.skipField(tag);
                }
            }
        }

        private int _building;

        private bool _hasBuilding;

        private int _gfitid;

        private bool _hasGfitid;
    }
}

/*
 * Holds seven optional fields (index, reward type, count and position, enable and used flags, and
 * remaining times) and encodes them as protocol-buffer style fields 1 to 7. Every property has a
 * has-flag that its setter turns on and its remove method turns off while resetting the value to 0
 * or false. writeToBuffer emits only flagged fields, in field-number order. readExternal accepts
 * them in any order and assigns through the setters.
 */
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
    public class WheelButton : Message, IExternalizable
    {
        /// <summary>
        /// Each value field has a matching has-flag, so a value set to 0 or false is still told
        /// apart from one never set, and it is written.
        /// </summary>
        private int _index;
        private bool _hasIndex;
        private int _rewardTypeid;
        private bool _hasRewardTypeid;
        private int _rewardNum;
        private bool _hasRewardNum;
        private int _rewardPos;
        private bool _hasRewardPos;
        private bool _enable;
        private bool _hasEnable;
        private bool _used;
        private bool _hasUsed;
        private int _remainTimes;
        private bool _hasRemainTimes;

        public int index
        {
            get
            {
                return this._index;
            }
            // Assigning any value, 0 included, marks index present.
            set
            {
                this._hasIndex = true;
                this._index = value;
            }
        }
        public bool hasIndex
        {
            get
            {
                return this._hasIndex;
            }
        }
        public void removeIndex()
        {
            this._hasIndex = false;
            this._index = 0;
        }
        public int rewardTypeid
        {
            get
            {
                return this._rewardTypeid;
            }
            set
            {
                this._hasRewardTypeid = true;
                this._rewardTypeid = value;
            }
        }
        public bool hasRewardTypeid
        {
            get
            {
                return this._hasRewardTypeid;
            }
        }
        public void removeRewardTypeid()
        {
            this._hasRewardTypeid = false;
            this._rewardTypeid = 0;
        }
        public int rewardNum
        {
            get
            {
                return this._rewardNum;
            }
            set
            {
                this._hasRewardNum = true;
                this._rewardNum = value;
            }
        }
        public bool hasRewardNum
        {
            get
            {
                return this._hasRewardNum;
            }
        }
        public void removeRewardNum()
        {
            this._hasRewardNum = false;
            this._rewardNum = 0;
        }
        public int rewardPos
        {
            get
            {
                return this._rewardPos;
            }
            set
            {
                this._hasRewardPos = true;
                this._rewardPos = value;
            }
        }
        public bool hasRewardPos
        {
            get
            {
                return this._hasRewardPos;
            }
        }
        public void removeRewardPos()
        {
            this._hasRewardPos = false;
            this._rewardPos = 0;
        }
        /// <summary>
        /// The default of false together with hasEnable false means unset; after enable is set to
        /// false, hasEnable is true and the field is sent.
        /// </summary>
        public bool enable
        {
            get
            {
                return this._enable;
            }
            set
            {
                this._hasEnable = true;
                this._enable = value;
            }
        }
        public bool hasEnable
        {
            get
            {
                return this._hasEnable;
            }
        }
        /// <summary>
        /// Clearing resets both the flag and the value, so a later read of enable gives false, the
        /// same as on a fresh object.
        /// </summary>
        public void removeEnable()
        {
            this._hasEnable = false;
            this._enable = false;
        }
        public bool used
        {
            get
            {
                return this._used;
            }
            set
            {
                this._hasUsed = true;
                this._used = value;
            }
        }
        public bool hasUsed
        {
            get
            {
                return this._hasUsed;
            }
        }
        public void removeUsed()
        {
            this._hasUsed = false;
            this._used = false;
        }
        public int remainTimes
        {
            get
            {
                return this._remainTimes;
            }
            set
            {
                this._hasRemainTimes = true;
                this._remainTimes = value;
            }
        }
        public bool hasRemainTimes
        {
            get
            {
                return this._hasRemainTimes;
            }
        }
        public void removeRemainTimes()
        {
            this._hasRemainTimes = false;
            this._remainTimes = 0;
        }
        /// <summary>
        /// Tags are the field number times 8 plus wire type 0, running 8, 16, 24 and so on up to 56
        /// for remainTimes.
        /// </summary>
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.hasIndex)
            {
                d.writeRawVarint32((1u << 3) | WireType.VARINT);
                // Each int goes out through a uint cast, which keeps the bit pattern, so negatives
                // come back unchanged after the read casts to int.
                d.writeRawVarint32((uint)this.index);
            }
            if (this.hasRewardTypeid)
            {
                d.writeRawVarint32((2u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.rewardTypeid);
            }
            if (this.hasRewardNum)
            {
                d.writeRawVarint32((3u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.rewardNum);
            }
            if (this.hasRewardPos)
            {
                d.writeRawVarint32((4u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.rewardPos);
            }
            if (this.hasEnable)
            {
                d.writeRawVarint32((5u << 3) | WireType.VARINT);
                // The two bool fields share the VARINT wire type but go through writeBoolean, and
                // readExternal reads them back with readBoolean, so the two calls must stay
                // paired.
                d.writeBoolean(this.enable);
            }
            if (this.hasUsed)
            {
                d.writeRawVarint32((6u << 3) | WireType.VARINT);
                d.writeBoolean(this.used);
            }
            if (this.hasRemainTimes)
            {
                d.writeRawVarint32((7u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.remainTimes);
            }
        }
        public void readExternal(IDataInput d)
        {
            // The loop runs while bytes remain; a repeated tag overwrites the earlier value, and
            // fields absent from the input keep their old values and flags.
            while (d.bytesAvailable > 0uL)
            {
                uint tag = d.readVarint32();
                // The tests run from field 7 down to 1, but each tag matches at most one branch,
                // so this order does not change the result.
                if (tag == ((7u << 3) | WireType.VARINT))
                {
                    this.remainTimes = (int)d.readVarint32();
                }
                else if (tag == ((6u << 3) | WireType.VARINT))
                {
                    // readBoolean consumes the value for tag 48, and the setter marks used present
                    // even when it reads false.
                    this.used = d.readBoolean();
                }
                else if (tag == ((5u << 3) | WireType.VARINT))
                {
                    this.enable = d.readBoolean();
                }
                else if (tag == ((4u << 3) | WireType.VARINT))
                {
                    this.rewardPos = (int)d.readVarint32();
                }
                else if (tag == ((3u << 3) | WireType.VARINT))
                {
                    this.rewardNum = (int)d.readVarint32();
                }
                else if (tag == ((2u << 3) | WireType.VARINT))
                {
                    this.rewardTypeid = (int)d.readVarint32();
                }
                else if (tag == ((1u << 3) | WireType.VARINT))
                {
                    this.index = (int)d.readVarint32();
                }
                else
                {
                    // A zero tag ends reading at once, leaving any remaining bytes unread.
                    if (tag == 0u)
                    {
                        return;
                    }
                    // Any other tag, such as a field 8 VARINT (64), is skipped by its wire type
                    // from tag & 7, so later known fields are still read.
                    d.skipUnknownField(tag & 7u);
                }
            }
        }
    }
}

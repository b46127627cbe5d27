/*
 * Carries three optional integers and encodes them in a protocol-buffer style tag-and-varint form.
 * Each property setter also sets a has-flag, each remove method clears the flag and zeroes the
 * value, and writeToBuffer emits only the flagged fields, as fields 1, 2 and 3. readExternal
 * decodes tags until the input runs out or a zero tag appears, and sets matched fields through
 * their setters so their flags turn on.
 */
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
    public class DallyActionReward : Message, IExternalizable
    {
        private int _ind;
        private bool _hasInd;
        private int _typeId;
        private bool _hasTypeId;
        private int _state;
        private bool _hasState;

        public int ind
        {
            get
            {
                return this._ind;
            }
            set
            {
                this._hasInd = true;
                this._ind = value;
            }
        }
        public bool hasInd
        {
            get
            {
                return this._hasInd;
            }
        }
        public void removeInd()
        {
            this._hasInd = false;
            this._ind = 0;
        }
        public int typeId
        {
            get
            {
                return this._typeId;
            }
            set
            {
                this._hasTypeId = true;
                this._typeId = value;
            }
        }
        public bool hasTypeId
        {
            get
            {
                return this._hasTypeId;
            }
        }
        public void removeTypeId()
        {
            this._hasTypeId = false;
            this._typeId = 0;
        }
        public int state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._hasState = true;
                this._state = value;
            }
        }
        public bool hasState
        {
            get
            {
                return this._hasState;
            }
        }
        public void removeState()
        {
            this._hasState = false;
            this._state = 0;
        }
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.hasInd)
            {
                // The tag is the field number shifted left three bits with the wire type below it:
                // field 1 as VARINT is 8, field 2 is 16 and field 3 is 24.
                d.writeRawVarint32((1u << 3) | WireType.VARINT);
                // A negative value is cast to uint and written as its bit pattern; the cast back
                // to int on read restores it, so -1 round-trips.
                d.writeRawVarint32((uint)this.ind);
            }
            if (this.hasTypeId)
            {
                d.writeRawVarint32((2u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.typeId);
            }
            if (this.hasState)
            {
                d.writeRawVarint32((3u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.state);
            }
        }
        public void readExternal(IDataInput d)
        {
            // Fields missing from the input keep whatever value and flag they had before the call,
            // since nothing is reset first.
            while (d.bytesAvailable > 0uL)
            {
                uint tag = d.readVarint32();
                if (tag == ((3u << 3) | WireType.VARINT))
                {
                    this.state = (int)d.readVarint32();
                }
                else if (tag == ((2u << 3) | WireType.VARINT))
                {
                    this.typeId = (int)d.readVarint32();
                }
                else if (tag == ((1u << 3) | WireType.VARINT))
                {
                    this.ind = (int)d.readVarint32();
                }
                else
                {
                    if (tag == 0u)
                    {
                        return;
                    }
                    // Unknown tags are passed over by their wire type, the low three bits, so
                    // later fields still parse.
                    d.skipUnknownField(tag & 7u);
                }
            }
        }
    }
}

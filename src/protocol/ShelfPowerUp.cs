/*
 * Encodes an optional string id as field 1 and a repeated list of integers as field 2. A null id
 * means absent, so hasId and removeId work through null instead of a flag. Each item is written
 * with its own tag 16, in list order.
 */
using System.Collections.Generic;
using MimeTec.Dragon.protocol;

namespace MimeTec.Dragon.protocol
{
    public class ShelfPowerUp : Message, IExternalizable
    {
        private string _id;
        public List<int> items = new List<int>();

        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        public bool hasId
        {
            get
            {
                return this._id != null;
            }
        }
        public void removeId()
        {
            this._id = null;
        }
        public override void writeToBuffer(WritingBuffer d)
        {
            if (this.hasId)
            {
                d.writeRawVarint32((1u << 3) | WireType.LENGTH_DELIMITED);
                d.writeUTF(this.id);
            }
            for (int i = 0; i < this.items.Count; i++)
            {
                d.writeRawVarint32((2u << 3) | WireType.VARINT);
                d.writeRawVarint32((uint)this.items[i]);
            }
        }
        public void readExternal(IDataInput d)
        {
            // Items are cleared first so a second read does not append to old data, but id keeps
            // its old value when the input lacks field 1.
            this.items.Clear();
            while (d.bytesAvailable > 0uL)
            {
                uint tag = d.readVarint32();
                if (tag == ((2u << 3) | WireType.VARINT))
                {
                    // Each tag-16 entry adds one item, so the order on the wire becomes the list
                    // order.
                    this.items.Add((int)d.readVarint32());
                }
                else if (tag == ((1u << 3) | WireType.LENGTH_DELIMITED))
                {
                    this.id = d.readUTF();
                }
                else
                {
                    if (tag == 0u)
                    {
                        return;
                    }
                    d.skipUnknownField(tag & 7u);
                }
            }
        }
    }
}

/*
 * Protocol message carrying a list of dragon records, each encoded as a nested message under field
 * 1. writeToBuffer emits one tag and nested message per list entry; readExternal reads tags until
 * it gets 0, appending one record for each field-1 tag and skipping any other field.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	public class DseDragonList : Message, IExternalizable
	{
		public List<ExDragonData> dragons;

        public DseDragonList()
        {
            return;
        }

        public override void writeToBuffer(WritingBuffer d)
        {
            // A null list writes nothing, and readExternal creates the list only on the first
            // field-1 tag, so a message with no dragons reads back as null rather than an empty
            // list.
            if (this.dragons != null)
            {
                foreach (ExDragonData item in this.dragons)
                {
                    this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
                    this.writeMessage(d, item);
                }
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
                        if (this.dragons == null)
                        {
                            this.dragons = new List<ExDragonData>();
                        }
                        ExDragonData item1 = new ExDragonData();
                        this.readMessage(d, item1);
                        this.dragons.Add(item1);
                        break;
                    default:
                        this.skipField(d, tag & 7u);
                        break;
                }
            }
        }
    }
}

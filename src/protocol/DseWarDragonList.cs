/*
 * Carries one repeated field, a list of war dragon records; each is written as a length-delimited
 * nested message under field 1 and read back in the same order.
 */
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol
{
	public class DseWarDragonList : Message, IExternalizable
	{
		public List<ExWarDragonData> wardragonlist;

		/// <summary>
		/// The layout of DseRuneList: each dragon after its length under field 1, in list order.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (wardragonlist != null)
			{
				foreach (ExWarDragonData val in wardragonlist)
				{
					writeTag(d, WireType.LENGTH_DELIMITED, 1u);
					d.writeMessage(val);
				}
			}
		}

		public void readExternal(IDataInput d)
		{
			// Reading stops at the end of the input or at the first field other than 1, and the
			// list stays null if no dragon is read.
			while (d.position < d.length)
			{
				switch (d.readTag() >> 3)
				{
					case 1u:
						ExWarDragonData val = new ExWarDragonData();
						d.readMessage(val);
						if (wardragonlist == null)
						{
							wardragonlist = new List<ExWarDragonData>();
						}
						wardragonlist.Add(val);
						break;
					default:
						return;
				}
			}
		}
	}
}

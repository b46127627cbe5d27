/*
 * Sends each ExEquipData in list order as repeated field 1 under tag 10 (1<<3 | 2). readExternal
 * appends each decoded entry and creates the list when the first one arrives.
 */
using System.Collections.Generic;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class DseEquipList : Message, IExternalizable
	{
		public List<ExEquipData> equiplist;
		
		public override void writeToBuffer(WritingBuffer d)
		{
			foreach (ExEquipData x in this.equiplist)
			{
				d.writeUInt32 (10);
				d.writeObject(x);

			}			
		}
		
		public void readExternal(IDataInput d)
		{
			uint i = 0U;
			
			while ( d.bytesAvailable > 0 )
			{
				i = d.readUnsignedInt();
				
				switch ( i >> 3 )
				{
					case 1U:
						if ( this.equiplist == null )
						{
							this.equiplist = new List<ExEquipData>();
						}
						
						this.equiplist.Add(d.readObject() as ExEquipData);
						break;
				}
			}
		}
	}
}

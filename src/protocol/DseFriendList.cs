/*
 * Sends an int type under tag 8 (1<<3 | 0) on every write, then each FriendInfoLite in list order
 * as repeated field 2 under tag 18 (2<<3 | 2).
 */
using System.Collections.Generic;
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class DseFriendList : Message, IExternalizable
	{
		public System.Int32 type;
		public List<FriendInfoLite> friendList;
		
		public override void writeToBuffer(WritingBuffer d)
		{
			d.writeUInt32 (8);
			d.writeInt32(this.type);
			foreach (FriendInfoLite x in this.friendList)
			{
				d.writeUInt32 (18);
				d.writeObject(x);

			}			
		}
		
		/// <summary>
		/// Friends are appended to any list already present, while each field-1 value overwrites
		/// type.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			uint i = 0U;
			
			while ( d.bytesAvailable > 0 )
			{
				i = d.readUnsignedInt();
				
				switch ( i >> 3 )
				{
					case 1U:
						this.type = d.readInt();
						break;
					
					case 2U:
						if ( this.friendList == null )
						{
							this.friendList = new List<FriendInfoLite>();
						}
						
						this.friendList.Add(d.readObject() as FriendInfoLite);
						break;
				}
			}
		}
	}
}

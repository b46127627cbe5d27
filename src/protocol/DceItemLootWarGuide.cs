#pragma warning disable 1591

namespace MimeTec.Dragon.protocol
{
  	using System;
	using MimeTec.Dragon.protocol;
	
    /**
	 * 
	 * This file has been generated from a .proto file.
	 */
	public class DceItemLootWarGuide : Message, IExternalizable
	{
		public DceItemLootWarGuide() {}
		
		/// <summary>
		/// The message has no fields, so its written form is empty.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
		}
		
		/// <summary>
		/// Any field read is skipped by its wire type unless it marks a group.
		/// </summary>
		public void readExternal(IDataInput d)
		{
			while(d.hasMoreData()) {
				uint t = d.readUInt32();
				
				switch (t >> 3) {
					default:
						if ((t & 7) == WireType.END_GROUP || (t & 7) == WireType.START_GROUP) throw new Exception("Groups are not allowed.");
						d.skipField((int)t);
						break;
				}
			}
			
		}
	}
}

#pragma warning restore 1591

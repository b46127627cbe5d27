#pragma warning disable 1591

namespace MimeTec.Dragon.protocol
{
  	using System;
	using MimeTec.Dragon.protocol;
	
    /**
	 * 
	 * This file has been generated from a .proto file.
     *
	 * Notes: An enum coding of type "16" means "Base 255 Varint, zigzag = false".
	 */
	public class DceStoreItem : Message, IExternalizable
	{
		private int _itemid;
		private bool _hasItemid;

		public DceStoreItem() {}
		
		/**
		 * <b>Required</b>, Enum <code>itemType</code> (type coding: 16)
		 */
		public void removeItemid() {
			this._hasItemid = false;
		}
	
		/**
		 * <b>Required</b>, Enum <code>itemType</code> (type coding: 16)
		 * <br>Has a value: <code>true</code>, if a value has been set
		 */
		public bool hasItemid {
			get { return this._hasItemid; }
		}
	
		/**
		 * <b>Required</b>, Enum <code>itemType</code> (type coding: 16)
		 * @return value or default value if not set
		 */
		public int itemid {
			get { return this._itemid; }
			
			set { 
				this._hasItemid = true;
				this._itemid = value; 
			}
		}
	
		/// <summary>
		/// Tag 16 is field number 2 (16 &gt;&gt; 3); this message has no field 1.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.hasItemid) {
				d.writeUInt32(16);
				// The cast keeps the 32-bit pattern, so -1 goes out as 4294967295 and the (int)
				// cast on read restores it.
				d.writeUInt32((uint)this.itemid);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(d.hasMoreData()) {
				uint t = d.readUnsignedInt();
				
				// Only field number 2 is recognised; every other tag falls through to the group
				// check.
				switch (t >> 3) {
					case (2):
						this.itemid = (int)d.readUnsignedInt();
						break;
					default:
						if ((t & 7) == WireType.END_GROUP || (t & 7) == WireType.START_GROUP) throw new Exception("Groups are not allowed.");
						break;
				}
			}
			
			if (!this.hasItemid) throw new Exception("Missing required field: itemid");
		}
	}
}

#pragma warning restore 1591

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
	public class DceUserData : Message, IExternalizable
	{
		private string _userid;
		private string _gid;

		public DceUserData() {}
		
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 */
		public void removeUserid() {
			this._userid = null;
		}
	
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 * <br>Has a value: <code>true</code>, if a value has been set
		 */
		public bool hasUserid {
			get { return this._userid != null; }
		}
	
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 * @return value
		 */
		public string userid {
			get { return this._userid; }
			
			set { this._userid = value; }
		}
	
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 */
		public void removeGid() {
			this._gid = null;
		}
	
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 * <br>Has a value: <code>true</code>, if a value has been set
		 */
		public bool hasGid {
			get { return this._gid != null; }
		}
	
		/**
		 * <b>Required</b>, UTF-8 encoded string
		 * @return value
		 */
		public string gid {
			get { return this._gid; }
			
			set { this._gid = value; }
		}
	
		/// <summary>
		/// Tags 8 and 18 carry field numbers 1 and 2 (tag &gt;&gt; 3); readExternal matches on the
		/// field number only.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.hasUserid) {
				d.writeUInt32(8);
				d.writeString(this.userid);
			}
			
			if (this.hasGid) {
				d.writeUInt32(18);
				d.writeString(this.gid);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(d.hasMoreData()) {
				uint t = d.readUnsignedInt();
				
				// The high bits give the field number and the low three bits give the wire type.
				switch (t >> 3) {
					case (1):
						this.userid = d.readString();
						break;
					case (2):
						this.gid = d.readString();
						break;
					default:
						// Wire types 3 and 4 are protobuf group start and end markers, which this
						// message rejects.
						if ((t & 7) == WireType.END_GROUP || (t & 7) == WireType.START_GROUP) throw new Exception("Groups are not allowed.");
						break;
				}
			}
			
			if (!this.hasUserid) throw new Exception("Missing required field: userid");
			if (!this.hasGid) throw new Exception("Missing required field: gid");
		}
	}
}

#pragma warning restore 1591

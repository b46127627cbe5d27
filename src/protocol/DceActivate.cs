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
	public class DceActivate : Message, IExternalizable
	{
		private int _buildingId;
		private bool _hasBuildingId;
		private int _buildingCp;
		private bool _hasBuildingCp;

		public DceActivate() {}
		
		/**
		 * <b>Required</b>, Enum <code>npcContributeType</code> (type coding: 16)
		 */
		public void removeBuildingId() {
			this._hasBuildingId = false;
		}
	
		/**
		 * <b>Required</b>, Enum <code>npcContributeType</code> (type coding: 16)
		 * <br>Has a value: <code>true</code>, if a value has been set
		 */
		public bool hasBuildingId {
			get { return this._hasBuildingId; }
		}
	
		/**
		 * <b>Required</b>, Enum <code>npcContributeType</code> (type coding: 16)
		 * @return value or default value if not set
		 */
		public int buildingId {
			get { return this._buildingId; }
			
			set { 
				this._hasBuildingId = true;
				this._buildingId = value; 
			}
		}
	
		/*
			
			<code>optional int32 buildingCP = 2</code> 
		 */
		public void removeBuildingCp() {
			this._hasBuildingCp = false;
		}
	
		/**
		 * 
		 * <code>optional int32 buildingCP = 2</code>  <br>
		 * <br>Has value: <code>true</code>
		 * @return <code>true</code>, if a value has been set
		 */
		public bool hasBuildingCp {
			get { return this._hasBuildingCp; }
		}
	
		/**
		 * 
		 * <code>optional int32 buildingCP = 2</code>  <br>
		 * @return value or default value if not contained
		 */
		public int buildingCp {
			get { return this._buildingCp; }
			
			set { 
				this._hasBuildingCp = true;
				this._buildingCp = value; 
			}
		}
	
		/// <summary>
		/// buildingId goes out under tag 8 (field 1) and buildingCp under tag 16 (field 2);
		/// readExternal maps them back by field number.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.hasBuildingId) {
				d.writeUInt32(8);
				d.writeUInt32((uint)this.buildingId);
			}
			
			if (this.hasBuildingCp) {
				d.writeUInt32(16);
				// Negative values become their uint bit pattern, e.g. -5 becomes 4294967291, and
				// the (int) cast on read restores them.
				d.writeUInt32((uint)this.buildingCp);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(d.hasMoreData()) {
				uint t = d.readUInt32();
				
				switch (t >> 3) {
					case (1):
						this.buildingId = (int)d.readUInt32();
						break;
					case (2):
						this.buildingCp = (int)d.readUInt32();
						break;
					default:
						if ((t & 7) == WireType.END_GROUP || (t & 7) == WireType.START_GROUP) throw new Exception("Groups are not allowed.");
						d.skipField((int)t);
						break;
				}
			}
			
			// Only buildingId has a required check; buildingCp is declared optional.
			if (!this.hasBuildingId) throw new Exception("Missing required field: buildingId");
		}
	}
}

#pragma warning restore 1591

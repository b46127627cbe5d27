#pragma warning disable 1591

namespace MimeTec.Dragon.protocol
{
  	using System;
	using System.Collections.Generic;
	using MimeTec.Dragon.protocol;
	
    /**
	 * 
	 * This file has been generated from a .proto file.
     *
	 * Notes: An enum coding of type "16" means "Base 255 Varint, zigzag = false".
	 */
	public class DceSetAttackTeam : Message, IExternalizable
	{
		private int _type;
		private bool _hasType;

		/**
		 * <b>Repeated</b>, Enum <code>dragonNatureType</code> (type coding: 16)
		 */
		public List<int> team;
		
		/// <summary>
		/// The team list is created here so a fresh instance can be read into or written without a
		/// null list.
		/// </summary>
		public DceSetAttackTeam()
		{
			 team = new List<int>();
		}
		
		/**
		 * <b>Required</b>, Enum <code>attackTeamType</code> (type coding: 16)
		 */
		public void removeType() {
			this._hasType = false;
		}
	
		/**
		 * <b>Required</b>, Enum <code>attackTeamType</code> (type coding: 16)
		 * <br>Has a value: <code>true</code>, if a value has been set
		 */
		public bool hasType {
			get { return this._hasType; }
		}
	
		/**
		 * <b>Required</b>, Enum <code>attackTeamType</code> (type coding: 16)
		 * @return value or default value if not set
		 */
		public int type {
			get { return this._type; }
			
			set { 
				this._hasType = true;
				this._type = value; 
			}
		}
	
		/// <summary>
		/// Type goes out first under tag 8 (field 1), then each team entry under its own tag 16
		/// (field 2), in list order; an empty team writes no entries.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.hasType) {
				d.writeUInt32(8);
				d.writeUInt32((uint)this.type);
			}
			
			for (int i = 0; i < team.Count; i++) {
				d.writeUInt32(16);
				d.writeUInt32((uint)team[i]);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(d.hasMoreData()) {
				uint t = d.readUnsignedInt();
				
				switch (t >> 3) {
					case (1):
						this.type = (int)d.readUnsignedInt();
						break;
					case (2):
						// Entries are appended, so any values already in team stay ahead of the
						// ones read.
						team.Add((int)d.readUnsignedInt());
						break;
					default:
						if ((t & 7) == WireType.END_GROUP || (t & 7) == WireType.START_GROUP) throw new Exception("Groups are not allowed.");
						break;
				}
			}
			
			if (!this.hasType) throw new Exception("Missing required field: type");
		}
	}
}

#pragma warning restore 1591

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Building-assist request carrying one optional building id.
	/// </summary>
	public class DceAssistReceive : Message, IExternalizable {
		//建筑物的Id
		private int _buildingid;
		private bool _hasBuildingid;

		/// <summary>
		/// Unlike the remove methods in BossFriendInfo, this one also zeroes the value.
		/// </summary>
		public void removeBuildingid() {
			_hasBuildingid = false;
			_buildingid = 0;
		}
		public bool hasBuildingid {
			get { return _hasBuildingid; }
		}
		public int buildingid {
			get { return _buildingid; }
			set {
				this._buildingid = value;
				this._hasBuildingid = true;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			// The write side puts a presence boolean first and then the raw int, with no field
			// tag.
			d.writeBoolean(hasBuildingid);
			if(hasBuildingid) {
				d.writeInt32(buildingid);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				// A zero tag ends the read, and other tags are passed to parseUnknownField.
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Tag 8 is field 1 read as an int.
					case 8: {
						_hasBuildingid = true;
						buildingid = d.readInt32();
						break;
					}
				}
			}
		}
	}
}

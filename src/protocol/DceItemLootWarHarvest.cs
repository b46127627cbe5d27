/*
 * Encodes one optional string, seedguid, as protobuf field 1 with tag 10 (1<<3 | wire type 2,
 * length-delimited). readExternal reads tags until tag 0, passes any other tag to
 * parseUnknownField, and then sets d.Value.
 */
namespace MimeTec.Dragon.protocol {
	public class DceItemLootWarHarvest : Message, IExternalizable {
		private string _seedguid;

		public void removeSeedguid() {
			this._seedguid = null;
		}

		/// <summary>
		/// Absence is a null string, so assigning null to seedguid has the same effect as
		/// removeSeedguid.
		/// </summary>
		public bool hasSeedguid {
			get {
				return this._seedguid != null;
			}
		}

		public string seedguid {
			get {
				return this._seedguid;
			}
			set {
				this._seedguid = value;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			if (this.hasSeedguid) {
				d.writeRawByte(10);
				d.writeString(this.seedguid);
			}
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				if (tag != 10) {
					if (tag == 0) {
						break;
					}
					if (!base.parseUnknownField(d, tag)) {
						return;
					}
				} else {
					this.seedguid = d.readString();
				}
			}
			d.Value = this;
		}
	}
}

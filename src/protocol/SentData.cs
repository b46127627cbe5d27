/*
 * Carries three optional fields in protobuf wire format: time (field 1, tag 8), victimid (field 2,
 * tag 18) and win (field 3, tag 24). time and win keep a Set flag beside the value, so 0 or false
 * can still be sent, while victimid uses null for absence. readExternal applies tags in any order,
 * with later ones overwriting earlier ones, until tag 0 or an unknown tag that parseUnknownField
 * rejects.
 */
namespace MimeTec.Dragon.protocol {
	public class SentData : Message, IExternalizable {
		private int _time;
		private bool _timeSet;
		private string _victimid;
		private bool _win;
		private bool _winSet;

		public void removeTime() {
			this._timeSet = false;
			this._time = 0;
		}

		public bool hasTime {
			get {
				return this._timeSet;
			}
		}

		public int time {
			get {
				return this._time;
			}
			set {
				this._timeSet = true;
				this._time = value;
			}
		}

		public void removeVictimid() {
			this._victimid = null;
		}

		public bool hasVictimid {
			get {
				return this._victimid != null;
			}
		}

		public string victimid {
			get {
				return this._victimid;
			}
			set {
				this._victimid = value;
			}
		}

		/// <summary>
		/// Resets win to false and clears its flag, so writeToBuffer leaves field 3 out.
		/// </summary>
		public void removeWin() {
			this._winSet = false;
			this._win = false;
		}

		public bool hasWin {
			get {
				return this._winSet;
			}
		}

		public bool win {
			get {
				return this._win;
			}
			set {
				this._winSet = true;
				this._win = value;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			if (this.hasTime) {
				d.writeRawByte(8);
				d.writeInt32(this.time);
			}
			if (this.hasVictimid) {
				d.writeRawByte(18);
				d.writeString(this.victimid);
			}
			// Because presence comes from the flag, a win explicitly set to false is still written
			// under tag 24.
			if (this.hasWin) {
				d.writeRawByte(24);
				d.writeBool(this.win);
			}
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				switch (tag) {
				case 8u:
					this.time = d.readInt32();
					continue;
				case 18u:
					this.victimid = d.readString();
					continue;
				case 24u:
					this.win = d.readBool();
					continue;
				case 0u:
					d.Value = this;
					return;
				}
				if (base.parseUnknownField(d, tag)) {
					continue;
				}
				d.Value = this;
				break;
			}
		}
	}
}

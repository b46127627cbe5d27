/*
 * Holds a battle-start message in protobuf wire format: result, bwin, battletype and bboss
 * scalars, plus battle info and attacker and defender tactic and player sub-messages. Scalar
 * fields pair a value with a Set flag, so an explicit 0 or false still counts as present. Message
 * fields use null for absence. writeToBuffer emits the present fields in field-number order.
 * readExternal fills them back by tag until it reaches tag 0 or an unknown tag that
 * parseUnknownField rejects, and stores itself in d.Value in either case.
 */
namespace MimeTec.Dragon.protocol {
	public class DseBattleStart : Message, IExternalizable {
		private int _result;
		private bool _resultSet;
		private bool _bwin;
		private bool _bwinSet;
		private BattleInfo _battleinfo;
		private ExTacticInfo _attacktacticinfo;
		private ExTacticInfo _defendtacticinfo;
		private ExBattlePlayer _attackPlayer;
		private ExBattlePlayer _defendPlayer;
		private int _battletype;
		private bool _battletypeSet;
		private bool _bboss;
		private bool _bbossSet;

		/// <summary>
		/// Clears both the flag and the value, so hasResult turns false and result reads 0 again.
		/// </summary>
		public void removeResult() {
			this._resultSet = false;
			this._result = 0;
		}

		public bool hasResult {
			get {
				return this._resultSet;
			}
		}

		public int result {
			get {
				return this._result;
			}
			// Any assignment, even 0, marks the field present, so writeToBuffer will emit it.
			set {
				this._resultSet = true;
				this._result = value;
			}
		}

		public void removeBwin() {
			this._bwinSet = false;
			this._bwin = false;
		}

		public bool hasBwin {
			get {
				return this._bwinSet;
			}
		}

		public bool bwin {
			get {
				return this._bwin;
			}
			set {
				this._bwinSet = true;
				this._bwin = value;
			}
		}

		public void removeBattleinfo() {
			this._battleinfo = null;
		}

		/// <summary>
		/// Message fields have no separate flag, so assigning null to battleinfo is the same as
		/// calling removeBattleinfo.
		/// </summary>
		public bool hasBattleinfo {
			get {
				return this._battleinfo != null;
			}
		}

		public BattleInfo battleinfo {
			get {
				return this._battleinfo;
			}
			set {
				this._battleinfo = value;
			}
		}

		public void removeAttacktacticinfo() {
			this._attacktacticinfo = null;
		}

		public bool hasAttacktacticinfo {
			get {
				return this._attacktacticinfo != null;
			}
		}

		public ExTacticInfo attacktacticinfo {
			get {
				return this._attacktacticinfo;
			}
			set {
				this._attacktacticinfo = value;
			}
		}

		public void removeDefendtacticinfo() {
			this._defendtacticinfo = null;
		}

		public bool hasDefendtacticinfo {
			get {
				return this._defendtacticinfo != null;
			}
		}

		public ExTacticInfo defendtacticinfo {
			get {
				return this._defendtacticinfo;
			}
			set {
				this._defendtacticinfo = value;
			}
		}

		public void removeAttackPlayer() {
			this._attackPlayer = null;
		}

		public bool hasAttackPlayer {
			get {
				return this._attackPlayer != null;
			}
		}

		public ExBattlePlayer attackPlayer {
			get {
				return this._attackPlayer;
			}
			set {
				this._attackPlayer = value;
			}
		}

		public void removeDefendPlayer() {
			this._defendPlayer = null;
		}

		public bool hasDefendPlayer {
			get {
				return this._defendPlayer != null;
			}
		}

		public ExBattlePlayer defendPlayer {
			get {
				return this._defendPlayer;
			}
			set {
				this._defendPlayer = value;
			}
		}

		public void removeBattletype() {
			this._battletypeSet = false;
			this._battletype = 0;
		}

		public bool hasBattletype {
			get {
				return this._battletypeSet;
			}
		}

		public int battletype {
			get {
				return this._battletype;
			}
			set {
				this._battletypeSet = true;
				this._battletype = value;
			}
		}

		public void removeBboss() {
			this._bbossSet = false;
			this._bboss = false;
		}

		public bool hasBboss {
			get {
				return this._bbossSet;
			}
		}

		public bool bboss {
			get {
				return this._bboss;
			}
			set {
				this._bbossSet = true;
				this._bboss = value;
			}
		}

		/// <summary>
		/// Each tag byte is the field number shifted left three bits, OR'd with the wire type. For
		/// example, result is field 1 varint (1&lt;&lt;3|0 = 8), and battleinfo is field 3
		/// length-delimited (3&lt;&lt;3|2 = 26).
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if (this.hasResult) {
				d.writeRawByte(8);
				d.writeInt32(this.result);
			}
			if (this.hasBwin) {
				d.writeRawByte(16);
				d.writeBool(this.bwin);
			}
			if (this.hasBattleinfo) {
				d.writeRawByte(26);
				// A sub-message is written as a varint byte length from getSerializedSize,
				// followed by its own fields, so a reader knows where the nested record ends.
				d.writeRawVarint32(this.battleinfo.getSerializedSize());
				this.battleinfo.writeToBuffer(d);
			}
			if (this.hasAttacktacticinfo) {
				d.writeRawByte(34);
				d.writeRawVarint32(this.attacktacticinfo.getSerializedSize());
				this.attacktacticinfo.writeToBuffer(d);
			}
			if (this.hasDefendtacticinfo) {
				d.writeRawByte(42);
				d.writeRawVarint32(this.defendtacticinfo.getSerializedSize());
				this.defendtacticinfo.writeToBuffer(d);
			}
			if (this.hasAttackPlayer) {
				d.writeRawByte(50);
				d.writeRawVarint32(this.attackPlayer.getSerializedSize());
				this.attackPlayer.writeToBuffer(d);
			}
			if (this.hasDefendPlayer) {
				d.writeRawByte(58);
				d.writeRawVarint32(this.defendPlayer.getSerializedSize());
				this.defendPlayer.writeToBuffer(d);
			}
			if (this.hasBattletype) {
				// battletype is field 8 varint (8<<3|0 = 64), and bboss below is field 9 (9<<3 =
				// 72).
				d.writeRawByte(64);
				d.writeInt32(this.battletype);
			}
			if (this.hasBboss) {
				d.writeRawByte(72);
				d.writeBool(this.bboss);
			}
		}

		public void readExternal(IDataInput d) {
			while (true) {
				uint tag = d.readTag();
				// A repeated tag overwrites the earlier value, so the last occurrence wins.
				switch (tag) {
				case 8u:
					this.result = d.readInt32();
					continue;
				case 16u:
					this.bwin = d.readBool();
					continue;
				case 26u: {
						// readMessage fills a fresh BattleInfo before it is assigned, so a second
						// tag 26 replaces the earlier battleinfo rather than merging into it.
						BattleInfo battleInfo = new BattleInfo();
						d.readMessage(battleInfo);
						this.battleinfo = battleInfo;
						continue;
					}
				case 34u: {
						ExTacticInfo attackTactic = new ExTacticInfo();
						d.readMessage(attackTactic);
						this.attacktacticinfo = attackTactic;
						continue;
					}
				case 42u: {
						ExTacticInfo defendTactic = new ExTacticInfo();
						d.readMessage(defendTactic);
						this.defendtacticinfo = defendTactic;
						continue;
					}
				case 50u: {
						ExBattlePlayer attacker = new ExBattlePlayer();
						d.readMessage(attacker);
						this.attackPlayer = attacker;
						continue;
					}
				case 58u: {
						ExBattlePlayer defender = new ExBattlePlayer();
						d.readMessage(defender);
						this.defendPlayer = defender;
						continue;
					}
				case 64u:
					this.battletype = d.readInt32();
					continue;
				case 72u:
					this.bboss = d.readBool();
					continue;
				// Tag 0 marks the end of input and finishes the read.
				case 0u:
					d.Value = this;
					return;
				}
				// Unrecognized tags go to parseUnknownField. When it returns false, reading stops,
				// but d.Value is still set to this partly filled message.
				if (base.parseUnknownField(d, tag)) {
					continue;
				}
				d.Value = this;
				break;
			}
		}
	}
}

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Reward amounts. Every field has its own has-flag, so a reward of 0 is distinct from one that
	/// was never set.
	/// </summary>
	public class DseAddItem : Message, IExternalizable {
		//type 类型
		private int _type;
		private bool _hasType;

		//itemid 物品id
		private int _itemid;
		private bool _hasItemid;

		//itemnum 物品数量
		private int _itemnum;
		private bool _hasItemnum;

		//goldnum 金币数量
		private int _goldnum;
		private bool _hasGoldnum;

		//xp 经验数量
		private int _xp;
		private bool _hasXp;

		//foodnum 食物数量
		private int _foodnum;
		private bool _hasFoodnum;

		//cashnum 点卷数量
		private int _cashnum;
		private bool _hasCashnum;

		//longhunnum 龙魂
		private int _longhunnum;
		private bool _hasLonghunnum;

		//couragenum 荣誉勇气
		private int _couragenum;
		private bool _hasCouragenum;

		//conquestnum 战功
		private int _conquestnum;
		private bool _hasConquestnum;

		//heronum 英雄令
		private int _heronum;
		private bool _hasHeronum;

		//移除
		public void removeType() {
			_hasType = false;
			_type = 0;
		}
		public bool hasType {
			get { return _hasType; }
		}
		public int type {
			get { return _type; }
			set {
				this._type = value;
				this._hasType = true;
			}
		}

		public void removeItemid() {
			_hasItemid = false;
			_itemid = 0;
		}
		public bool hasItemid {
			get { return _hasItemid; }
		}
		public int itemid {
			get { return _itemid; }
			set {
				this._itemid = value;
				this._hasItemid = true;
			}
		}

		public void removeItemnum() {
			_hasItemnum = false;
			_itemnum = 0;
		}
		public bool hasItemnum {
			get { return _hasItemnum; }
		}
		public int itemnum {
			get { return _itemnum; }
			set {
				this._itemnum = value;
				this._hasItemnum = true;
			}
		}

		public void removeGoldnum() {
			_hasGoldnum = false;
			_goldnum = 0;
		}
		public bool hasGoldnum {
			get { return _hasGoldnum; }
		}
		public int goldnum {
			get { return _goldnum; }
			set {
				this._goldnum = value;
				this._hasGoldnum = true;
			}
		}

		public void removeXp() {
			_hasXp = false;
			_xp = 0;
		}
		public bool hasXp {
			get { return _hasXp; }
		}
		public int xp {
			get { return _xp; }
			set {
				this._xp = value;
				this._hasXp = true;
			}
		}

		public void removeFoodnum() {
			_hasFoodnum = false;
			_foodnum = 0;
		}
		public bool hasFoodnum {
			get { return _hasFoodnum; }
		}
		public int foodnum {
			get { return _foodnum; }
			set {
				this._foodnum = value;
				this._hasFoodnum = true;
			}
		}

		public void removeCashnum() {
			_hasCashnum = false;
			_cashnum = 0;
		}
		public bool hasCashnum {
			get { return _hasCashnum; }
		}
		public int cashnum {
			get { return _cashnum; }
			set {
				this._cashnum = value;
				this._hasCashnum = true;
			}
		}

		public void removeLonghunnum() {
			_hasLonghunnum = false;
			_longhunnum = 0;
		}
		public bool hasLonghunnum {
			get { return _hasLonghunnum; }
		}
		public int longhunnum {
			get { return _longhunnum; }
			set {
				this._longhunnum = value;
				this._hasLonghunnum = true;
			}
		}

		public void removeCouragenum() {
			_hasCouragenum = false;
			_couragenum = 0;
		}
		public bool hasCouragenum {
			get { return _hasCouragenum; }
		}
		public int couragenum {
			get { return _couragenum; }
			set {
				this._couragenum = value;
				this._hasCouragenum = true;
			}
		}

		public void removeConquestnum() {
			_hasConquestnum = false;
			_conquestnum = 0;
		}
		public bool hasConquestnum {
			get { return _hasConquestnum; }
		}
		public int conquestnum {
			get { return _conquestnum; }
			set {
				this._conquestnum = value;
				this._hasConquestnum = true;
			}
		}

		public void removeHeronum() {
			_hasHeronum = false;
			_heronum = 0;
		}
		public bool hasHeronum {
			get { return _hasHeronum; }
		}
		public int heronum {
			get { return _heronum; }
			set {
				this._heronum = value;
				this._hasHeronum = true;
			}
		}


		/// <summary>
		/// Flag-then-value per field in declaration order, from type first to heronum last.
		/// Reordering shifts every later field in the output.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {

			// All eleven flags are always written, and each value follows only when its flag is
			// true. With only goldnum set, the output is three false flags, a true flag and
			// goldnum's int, then seven more false flags.
			d.writeBoolean(hasType);
			if(hasType) {
				d.writeInt32(type);
			}
			d.writeBoolean(hasItemid);
			if(hasItemid) {
				d.writeInt32(itemid);
			}
			d.writeBoolean(hasItemnum);
			if(hasItemnum) {
				d.writeInt32(itemnum);
			}
			d.writeBoolean(hasGoldnum);
			if(hasGoldnum) {
				d.writeInt32(goldnum);
			}
			d.writeBoolean(hasXp);
			if(hasXp) {
				d.writeInt32(xp);
			}
			d.writeBoolean(hasFoodnum);
			if(hasFoodnum) {
				d.writeInt32(foodnum);
			}
			d.writeBoolean(hasCashnum);
			if(hasCashnum) {
				d.writeInt32(cashnum);
			}
			d.writeBoolean(hasLonghunnum);
			if(hasLonghunnum) {
				d.writeInt32(longhunnum);
			}
			d.writeBoolean(hasCouragenum);
			if(hasCouragenum) {
				d.writeInt32(couragenum);
			}
			d.writeBoolean(hasConquestnum);
			if(hasConquestnum) {
				d.writeInt32(conquestnum);
			}
			d.writeBoolean(hasHeronum);
			if(hasHeronum) {
				d.writeInt32(heronum);
			}
			// Fields kept from parsing that this class does not know come out last, after heronum.
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		/// <summary>
		/// Cases match the whole tag, so a known field number that arrives with a wire type other
		/// than 0 goes to parseUnknownField.
		/// </summary>
		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						// When parseUnknownField returns false, the read stops and the rest of the
						// input stays unread.
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Tags run from 8 to 88 in steps of 8. These are field numbers 1 to 11, all
					// ints; for example, 88 = 11*8 is heronum.
					case 8: {
						// Each case reads an int32 and marks its field present. If a tag repeats,
						// the later value overwrites the earlier one.
						_hasType = true;
						type = d.readInt32();
						break;
					}
					case 16: {
						_hasItemid = true;
						itemid = d.readInt32();
						break;
					}
					case 24: {
						_hasItemnum = true;
						itemnum = d.readInt32();
						break;
					}
					case 32: {
						_hasGoldnum = true;
						goldnum = d.readInt32();
						break;
					}
					case 40: {
						_hasXp = true;
						xp = d.readInt32();
						break;
					}
					case 48: {
						_hasFoodnum = true;
						foodnum = d.readInt32();
						break;
					}
					case 56: {
						_hasCashnum = true;
						cashnum = d.readInt32();
						break;
					}
					case 64: {
						_hasLonghunnum = true;
						longhunnum = d.readInt32();
						break;
					}
					case 72: {
						_hasCouragenum = true;
						couragenum = d.readInt32();
						break;
					}
					case 80: {
						_hasConquestnum = true;
						conquestnum = d.readInt32();
						break;
					}
					case 88: {
						_hasHeronum = true;
						heronum = d.readInt32();
						break;
					}
				}
			}
		}
	}
}

using System;
using System.Collections.Generic;
using MimeTec.Dragon.util;
using MimeTec.Dragon.protocol;
namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Optional fields of a player's info. Int fields keep a separate has-flag because 0 is a valid
	/// value. String fields count as present whenever they are not null, so an empty string is
	/// still written.
	/// </summary>
	public class InfoData : Message, IExternalizable {
		//基础信息
		private int _type;
		private bool _hasType;
		//平台标识
		private string _platid;
		//角色名队伍名任务名等特俗信息
		private string _name;
		//头像
		private string _image;
		//客户端buildid
		private int _buildid;
		private bool _hasBuildid;
		private int _buildtype;
		private bool _hasBuildtype;
		private int _status;
		private bool _hasStatus;
		private string _time;

		/// <summary>
		/// Clears the flag and zeroes the value, so a removed field reads back as 0 and is left out
		/// of writeToBuffer.
		/// </summary>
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
		//
		public void removePlatid() {
			_platid = null;
		}
		public bool hasPlatid {
			get { return _platid != null; }
		}
		public string platid {
			get { return _platid; }
			set {
				this._platid = value;
			}
		}
		//
		public void removeName() {
			_name = null;
		}
		public bool hasName {
			get { return _name != null; }
		}
		public String name {
			get { return _name; }
			set {
				this._name = value;
			}
		}
		//
		public void removeImage() {
			_image = null;
		}
		public bool hasImage {
			get { return _image != null; }
		}
		public string image {
			get { return _image; }
			set {
				this._image = value;
			}
		}
		//
		public void removeBuildid() {
			_hasBuildid = false;
			_buildid = 0;
		}
		public bool hasBuildid {
			get { return _hasBuildid; }
		}
		public int buildid {
			get { return _buildid; }
			set {
				this._buildid = value;
				this._hasBuildid = true;
			}
		}
		//
		public void removeBuildtype() {
			_hasBuildtype = false;
			_buildtype = 0;
		}
		public bool hasBuildtype {
			get { return _hasBuildtype; }
		}
		public int buildtype {
			get { return _buildtype; }
			set {
				this._buildtype = value;
				this._hasBuildtype = true;
			}
		}
		//
		public void removeStatus() {
			_hasStatus = false;
			_status = 0;
		}
		public bool hasStatus {
			get { return _hasStatus; }
		}
		public int status {
			get { return _status; }
			set {
				this._status = value;
				this._hasStatus = true;
			}
		}
		//
		public void removeTime() {
			_time = null;
		}
		public bool hasTime {
			get { return _time != null; }
		}
		public string time {
			get { return _time; }
			set {
				this._time = value;
			}
		}


		/// <summary>
		/// Each field is a presence flag, followed by its value only when the flag is true, in this
		/// fixed order. Moving a block changes the byte layout for whatever reads it. Unknown
		/// fields kept from parsing always go last.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			bool hasType = this.hasType;
			d.writeBoolean(hasType);
			if(hasType) {
				d.writeInt32(type);
			}
			bool hasName = this.hasName;
			d.writeBoolean(hasName);
			if(hasName) {
				d.writeString(name);
			}
			bool hasImage = this.hasImage;
			d.writeBoolean(hasImage);
			if(hasImage) {
				d.writeString(image);
			}
			bool hasPlatid = this.hasPlatid;
			d.writeBoolean(hasPlatid);
			if(hasPlatid) {
				d.writeString(platid);
			}
			bool hasBuildid = this.hasBuildid;
			d.writeBoolean(hasBuildid);
			if(hasBuildid) {
				d.writeInt32(buildid);
			}
			bool hasBuildtype = this.hasBuildtype;
			d.writeBoolean(hasBuildtype);
			if(hasBuildtype) {
				d.writeInt32(buildtype);
			}
			bool hasStatus = this.hasStatus;
			d.writeBoolean(hasStatus);
			if(hasStatus) {
				d.writeInt32(status);
			}
			bool hasTime = this.hasTime;
			d.writeBoolean(hasTime);
			if(hasTime) {
				d.writeString(time);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		/// <summary>
		/// Reads tagged fields until tag 0, or until parseUnknownField returns false. Each tag is
		/// field number * 8 plus a low value of 0 for the int fields and 2 for the strings. For
		/// example, 8 = 1*8+0 is type and 42 = 5*8+2 is platid. Fields may come in any order, and a
		/// repeated tag overwrites the earlier value.
		/// </summary>
		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					// Any other tag is handed to parseUnknownField with unknownFields. A false
					// result ends the read, and the fields already read are kept.
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					case 8: {
						_hasType = true;
						type = d.readInt32();
						break;
					}
					case 18: {
						name = d.readString();
						break;
					}
					case 26: {
						image = d.readString();
						break;
					}
					case 42: {
						platid = d.readString();
						break;
					}
					case 48: {
						_hasBuildid = true;
						buildid = d.readInt32();
						break;
					}
					case 56: {
						_hasBuildtype = true;
						buildtype = d.readInt32();
						break;
					}
					case 64: {
						_hasStatus = true;
						status = d.readInt32();
						break;
					}
					case 74: {
						time = d.readString();
						break;
					}
				}
			}
		}
	}
}
namespace MimeTec.Dragon {
	/// <summary>
	/// Plain holder with public fields and no read or write methods. The ints start at 0 and name
	/// starts null.
	/// </summary>
	public class Achievement {
		public int award_public_praise;
		public int award_special_guest;
		public int award_guest;
		public int award_exp;
		public int award_money;
		public string name;
	}
}
namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// dragonlist stays null until a dragon is read or the list is assigned.
	/// </summary>
	public class GiftData : Message, IExternalizable {

		//龙
		public List<ExDragonData> dragonlist;

		/// <summary>
		/// Dragons are written back to back, with no count or presence flag in front. A null or
		/// empty list writes nothing but the unknown fields.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(dragonlist != null) {
				for(int i = 0; i < dragonlist.Count; i++) {
					dragonlist[i].writeToBuffer(d);
				}
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Tag 10 (field 1, low value 2) may repeat. Each occurrence adds one dragon,
					// in stream order.
					case 10: {
						if(dragonlist == null) {
							dragonlist = new List<ExDragonData>();
						}
						ExDragonData dragon = new ExDragonData();
						// The nested read sits between readMessageStart and readMessageEnd, so
						// keep the pair together around it.
						d.readMessageStart();
						dragon.readExternal(d);
						d.readMessageEnd();
						dragonlist.Add(dragon);
						break;
					}
				}
			}
		}
	}
}
namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// One optional battle log. It counts as present whenever it is not null.
	/// </summary>
	public class DseItemLootWarNewLog : Message, IExternalizable {

		//战报记录
		private ItemLootWarLog _log;

		public void removeLog() {
			_log = null;
		}
		public bool hasLog {
			get { return _log != null; }
		}
		public ItemLootWarLog log {
			get { return _log; }
			set {
				this._log = value;
			}
		}

		public override void writeToBuffer(WritingBuffer d) {
			bool hasLog = this.hasLog;
			d.writeBoolean(hasLog);
			if(hasLog) {
				log.writeToBuffer(d);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// A repeated tag 10 reads into the existing log instead of replacing it. Later
					// occurrences are read on top of the earlier one.
					case 10: {
						if(log == null) {
							log = new ItemLootWarLog();
						}
						d.readMessageStart();
						log.readExternal(d);
						d.readMessageEnd();
						break;
					}
				}
			}
		}
	}
}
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

			bool hasType = this.hasType;
			d.writeBoolean(hasType);
			if(hasType) {
				d.writeInt32(type);
			}
			bool hasItemid = this.hasItemid;
			d.writeBoolean(hasItemid);
			if(hasItemid) {
				d.writeInt32(itemid);
			}
			bool hasItemnum = this.hasItemnum;
			d.writeBoolean(hasItemnum);
			if(hasItemnum) {
				d.writeInt32(itemnum);
			}
			bool hasGoldnum = this.hasGoldnum;
			d.writeBoolean(hasGoldnum);
			if(hasGoldnum) {
				d.writeInt32(goldnum);
			}
			bool hasXp = this.hasXp;
			d.writeBoolean(hasXp);
			if(hasXp) {
				d.writeInt32(xp);
			}
			bool hasFoodnum = this.hasFoodnum;
			d.writeBoolean(hasFoodnum);
			if(hasFoodnum) {
				d.writeInt32(foodnum);
			}
			bool hasCashnum = this.hasCashnum;
			d.writeBoolean(hasCashnum);
			if(hasCashnum) {
				d.writeInt32(cashnum);
			}
			bool hasLonghunnum = this.hasLonghunnum;
			d.writeBoolean(hasLonghunnum);
			if(hasLonghunnum) {
				d.writeInt32(longhunnum);
			}
			bool hasCouragenum = this.hasCouragenum;
			d.writeBoolean(hasCouragenum);
			if(hasCouragenum) {
				d.writeInt32(couragenum);
			}
			bool hasConquestnum = this.hasConquestnum;
			d.writeBoolean(hasConquestnum);
			if(hasConquestnum) {
				d.writeInt32(conquestnum);
			}
			bool hasHeronum = this.hasHeronum;
			d.writeBoolean(hasHeronum);
			if(hasHeronum) {
				d.writeInt32(heronum);
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}

		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Tags run from 8 to 88 in steps of 8. These are field numbers 1 to 11, all
					// ints; for example, 88 = 11*8 is heronum.
					case 8: {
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
namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Building-assist request carrying one optional building id.
	/// </summary>
	public class DceAssistReceive : Message, IExternalizable {
		//建筑物的Id
		private int _buildingid;
		private bool _hasBuildingid;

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
			bool hasBuildingid = this.hasBuildingid;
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
namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// roundlist stays null until a round is read or the list is assigned.
	/// </summary>
	public class BattleInfo : Message, IExternalizable {

		//战斗详细信息
		public List<ExRoundData> roundlist;
		public BattleInfo() {
		}
		/// <summary>
		/// Rounds are written back to back in list order, with no count in front. A null list
		/// writes only the unknown fields.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(roundlist != null) {
				for(int i = 0; i < roundlist.Count; i++) {
					roundlist[i].writeToBuffer(d);
				}
			}
			if(unknownFields != null) {
				unknownFields.writeTo(d);
			}
		}
		public void readExternal(IDataInput d) {
			while(true) {
				int tag = (int)d.readTag();
				switch(tag) {
					case 0:
					return;
					default: {
						if(!parseUnknownField(d, unknownFields, tag)) {
							return;
						}
						break;
					}
					// Each tag 10 adds one round, so the list order matches the stream order.
					case 10: {
						if(roundlist == null) {
							roundlist = new List<ExRoundData>();
						}
						ExRoundData round = new ExRoundData();
						d.readMessageStart();
						round.readExternal(d);
						d.readMessageEnd();
						roundlist.Add(round);
						break;
					}
				}
			}
		}
	}
}

using System;
using Object=System.Object;
using System.Collections.Generic;

namespace MimeTec.Dragon.protocol {
	/// <summary>
	/// Boss progress for a friend. Each scalar field has a flag that its setter raises and its
	/// remove method clears. Only flagged fields are written, so a field left at its default is
	/// omitted, while one set to 0 is written as "0".
	/// </summary>
	public class BossFriendInfo : Message,IExternalizable {
		public BossFriendInfo() {
		}
		
		private int guestId_;
		private bool hasGuestId_;
		/// <summary>
		/// Clears only the flag: guestId still returns the last value, but it is no longer written.
		/// </summary>
		public void removeGuestId() {
			hasGuestId_ = false;
		}
		public bool hasGuestId {
			get{return hasGuestId_;}
		}
		public int guestId {
			get { return guestId_;}
			set {
				guestId_ = value;
				hasGuestId_ = true;
			}
		}
		private int curValue_;
		private bool hasCurValue_;
		public void removeCurValue() {
			hasCurValue_ = false;
		}
		public bool hasCurValue {
			get{return hasCurValue_;}
		}
		public int curValue {
			get { return curValue_;}
			set {
				curValue_ = value;
				hasCurValue_ = true;
			}
		}
		private int maxValue_;
		private bool hasMaxValue_;
		public void removeMaxValue() {
			hasMaxValue_ = false;
		}
		public bool hasMaxValue {
			get{return hasMaxValue_;}
		}
		public int maxValue {
			get { return maxValue_;}
			set {
				maxValue_ = value;
				hasMaxValue_ = true;
			}
		}
		private int curLvl_;
		private bool hasCurLvl_;
		public void removeCurLvl() {
			hasCurLvl_ = false;
		}
		public bool hasCurLvl {
			get{return hasCurLvl_;}
		}
		public int curLvl {
			get { return curLvl_;}
			set {
				curLvl_ = value;
				hasCurLvl_ = true;
			}
		}
		private int maxLvl_;
		private bool hasMaxLvl_;
		public void removeMaxLvl() {
			hasMaxLvl_ = false;
		}
		public bool hasMaxLvl {
			get{return hasMaxLvl_;}
		}
		public int maxLvl {
			get { return maxLvl_;}
			set {
				maxLvl_ = value;
				hasMaxLvl_ = true;
			}
		}
		private bool levelUp_;
		private bool hasLevelUp_;
		public void removeLevelUp() {
			hasLevelUp_ = false;
		}
		public bool hasLevelUp {
			get{return hasLevelUp_;}
		}
		public bool levelUp {
			get { return levelUp_;}
			set {
				levelUp_ = value;
				hasLevelUp_ = true;
			}
		}
		private int lastTime_;
		private bool hasLastTime_;
		public void removeLastTime() {
			hasLastTime_ = false;
		}
		public bool hasLastTime {
			get{return hasLastTime_;}
		}
		public int lastTime {
			get { return lastTime_;}
			set {
				lastTime_ = value;
				hasLastTime_ = true;
			}
		}
		/// <summary>
		/// Every element must be a BossRank. writeToBuffer casts each one and throws
		/// InvalidCastException on anything else.
		/// </summary>
		public System.Collections.ArrayList award = new System.Collections.ArrayList();
		private int awardTimes_;
		private bool hasAwardTimes_;
		public void removeAwardTimes() {
			hasAwardTimes_ = false;
		}
		public bool hasAwardTimes {
			get{return hasAwardTimes_;}
		}
		public int awardTimes {
			get { return awardTimes_;}
			set {
				awardTimes_ = value;
				hasAwardTimes_ = true;
			}
		}
		/// <summary>
		/// Integers go out as decimal text, so 42 is sent as the characters "42". readExternal
		/// parses them back with int.Parse, so both sides must keep this text form.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(hasGuestId)
			{
				writeTag(d, 0u, 1u);
				d.writeString(guestId.ToString());
			}
			if(hasCurValue)
			{
				writeTag(d, 0u, 2u);
				d.writeString(curValue.ToString());
			}
			if(hasMaxValue)
			{
				writeTag(d, 0u, 3u);
				d.writeString(maxValue.ToString());
			}
			if(hasCurLvl)
			{
				writeTag(d, 0u, 4u);
				d.writeString(curLvl.ToString());
			}
			if(hasMaxLvl)
			{
				writeTag(d, 0u, 5u);
				d.writeString(maxLvl.ToString());
			}
			if(hasLevelUp)
			{
				// levelUp is the one field here written with writeBoolean rather than as text, and
				// readExternal reads it back with readBoolean.
				writeTag(d, 0u, 6u);
				d.writeBoolean(levelUp);
			}
			if(hasLastTime)
			{
				writeTag(d, 0u, 7u);
				d.writeString(lastTime.ToString());
			}
			// Each award entry is written under its own field 8, as wire type 2 where the scalar
			// fields use 0. An empty list writes nothing.
			for (int i = 0; i < award.Count; ++i) 
			{
				BossRank val = (BossRank)award[i];
				writeTag(d, 2u, 8u);
				d.writeMessage(val);
			}
			if(hasAwardTimes)
			{
				writeTag(d, 0u, 9u);
				d.writeString(awardTimes.ToString());
			}
		}
		
		/// <summary>
		/// Reads tag and value pairs until the position reaches the length. A repeated scalar tag
		/// overwrites the earlier value, while each tag 8 appends. award is not cleared first, so
		/// reading into a used object keeps its old entries.
		/// </summary>
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						// int.Parse throws FormatException on non-numeric text and
						// OverflowException outside the int range, and either ends the whole read.
						this.guestId = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						this.curValue = int.Parse(d.readString());
						break;
					}
					case 3u :
					{
						this.maxValue = int.Parse(d.readString());
						break;
					}
					case 4u :
					{
						this.curLvl = int.Parse(d.readString());
						break;
					}
					case 5u :
					{
						this.maxLvl = int.Parse(d.readString());
						break;
					}
					case 6u :
					{
						this.levelUp = d.readBoolean();
						break;
					}
					case 7u :
					{
						this.lastTime = int.Parse(d.readString());
						break;
					}
					case 8u :
					{
						BossRank val = new BossRank();
						d.readMessage(val);
						award.Add(val);
						break;
					}
					case 9u :
					{
						this.awardTimes = int.Parse(d.readString());
						break;
					}
					// An unknown tag ends the read at once, so any fields after it stay unset
					// instead of being skipped.
					default:
						return;
				}
			}
		}
	}
}


namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// An item id with its count, under tags 1 and 2.
	/// </summary>
	public class Props : Message,IExternalizable {
		public Props() {
		}
		
		private int id_;
		private bool hasId_;
		public void removeId() {
			hasId_ = false;
		}
		public bool hasId {
			get{return hasId_;}
		}
		public int id {
			get { return id_;}
			set {
				id_ = value;
				hasId_ = true;
			}
		}
		private int count_;
		private bool hasCount_;
		public void removeCount() {
			hasCount_ = false;
		}
		public bool hasCount {
			get{return hasCount_;}
		}
		public int count {
			get { return count_;}
			set {
				count_ = value;
				hasCount_ = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasId)
			{
				writeTag(d, 0u, 1u);
				d.writeString(id.ToString());
			}
			if(hasCount)
			{
				writeTag(d, 0u, 2u);
				d.writeString(count.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.id = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						this.count = int.Parse(d.readString());
						break;
					}
					default:
						return;
				}
			}
		}
	}
}


namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// A needId and a num, under tags 1 and 2, with the same text encoding as Props.
	/// </summary>
	public class DataItem : Message,IExternalizable {
		public DataItem() {
		}
		
		private int needId_;
		private bool hasNeedId_;
		public void removeNeedId() {
			hasNeedId_ = false;
		}
		public bool hasNeedId {
			get{return hasNeedId_;}
		}
		public int needId {
			get { return needId_;}
			set {
				needId_ = value;
				hasNeedId_ = true;
			}
		}
		private int num_;
		private bool hasNum_;
		public void removeNum() {
			hasNum_ = false;
		}
		public bool hasNum {
			get{return hasNum_;}
		}
		public int num {
			get { return num_;}
			set {
				num_ = value;
				hasNum_ = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasNeedId)
			{
				writeTag(d, 0u, 1u);
				d.writeString(needId.ToString());
			}
			if(hasNum)
			{
				writeTag(d, 0u, 2u);
				d.writeString(num.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.needId = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						this.num = int.Parse(d.readString());
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// Ties a dragonid and a warpos to an id, each as an int under tags 1 to 3.
	/// </summary>
	public class ExWarDragonData : Message,IExternalizable {
		public ExWarDragonData() {
		}
		
		private int id_;
		private bool hasId_;
		public void removeId() {
			hasId_ = false;
		}
		public bool hasId {
			get{return hasId_;}
		}
		public int id {
			get { return id_;}
			set {
				id_ = value;
				hasId_ = true;
			}
		}
		private int dragonid_;
		private bool hasDragonid_;
		public void removeDragonid() {
			hasDragonid_ = false;
		}
		public bool hasDragonid {
			get{return hasDragonid_;}
		}
		public int dragonid {
			get { return dragonid_;}
			set {
				dragonid_ = value;
				hasDragonid_ = true;
			}
		}
		private int warpos_;
		private bool hasWarpos_;
		public void removeWarpos() {
			hasWarpos_ = false;
		}
		public bool hasWarpos {
			get{return hasWarpos_;}
		}
		public int warpos {
			get { return warpos_;}
			set {
				warpos_ = value;
				hasWarpos_ = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasId)
			{
				writeTag(d, 0u, 1u);
				d.writeString(id.ToString());
			}
			if(hasDragonid)
			{
				writeTag(d, 0u, 2u);
				d.writeString(dragonid.ToString());
			}
			if(hasWarpos)
			{
				writeTag(d, 0u, 3u);
				d.writeString(warpos.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.id = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						this.dragonid = int.Parse(d.readString());
						break;
					}
					case 3u :
					{
						this.warpos = int.Parse(d.readString());
						break;
					}
					default:
						return;
				}
			}
		}
	}
}


namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// region uses a flag like the other messages. userdata and timestamp use null for absence, so
	/// assigning null is the same as calling remove. An empty timestamp string counts as set and is
	/// written.
	/// </summary>
	public class DseUserUserData : Message,IExternalizable {
		public DseUserUserData() {
		}
		
		private int region_;
		private bool hasRegion_;
		public void removeRegion() {
			hasRegion_ = false;
		}
		public bool hasRegion {
			get{return hasRegion_;}
		}
		public int region {
			get { return region_;}
			set {
				region_ = value;
				hasRegion_ = true;
			}
		}
		private UserData userdata_;
		public void removeUserdata() {
			userdata_ = null;
		}
		public bool hasUserdata {
			get{return userdata_ != null;}
		}
		public UserData userdata {
			get { return userdata_;}
			set {
				userdata_ = value;
			}
		}
		private string timestamp_;
		public void removeTimestamp() {
			timestamp_ = null;
		}
		public bool hasTimestamp {
			get{return timestamp_ != null;}
		}
		public string timestamp {
			get { return timestamp_;}
			set {
				timestamp_ = value;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasRegion)
			{
				writeTag(d, 0u, 1u);
				d.writeString(region.ToString());
			}
			if(hasUserdata)
			{
				// The nested UserData is sent as its serialized form after its length, as wire type 2
				// rather than 0.
				writeTag(d, 2u, 2u);
				d.writeMessage(userdata);
			}
			if(hasTimestamp)
			{
				writeTag(d, 0u, 3u);
				d.writeString(timestamp);
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.region = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						UserData val = new UserData();
						d.readMessage(val);
						// A repeated tag 2 replaces the earlier UserData; the two are not merged.
						userdata = val;
						break;
					}
					case 3u :
					{
						// timestamp is kept as the received text and is never parsed.
						this.timestamp = d.readString();
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// Tags here start at 5. A buffer that begins with any tag other than 5 or 6 ends the read
	/// immediately and yields an empty message.
	/// </summary>
	public class DseRuneList : Message,IExternalizable {
		public DseRuneList() {
		}
		
		/// <summary>
		/// readExternal only appends to this list, so reading twice into the same object doubles
		/// its entries.
		/// </summary>
		public List<ExRuneData> runelist = new List<ExRuneData>();
		private bool bself_;
		private bool hasBself_;
		public void removeBself() {
			hasBself_ = false;
		}
		public bool hasBself {
			get{return hasBself_;}
		}
		public bool bself {
			get { return bself_;}
			set {
				bself_ = value;
				hasBself_ = true;
			}
		}
		/// <summary>
		/// Runes are written before bself, in list order. The reader accepts the two tags in any
		/// order.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			for (int i = 0; i < runelist.Count; ++i) 
			{
				ExRuneData val = runelist[i];
				writeTag(d, 2u, 5u);
				d.writeMessage(val);
			}
			if(hasBself)
			{
				writeTag(d, 0u, 6u);
				d.writeBoolean(bself);
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 5u :
					{
						ExRuneData val = new ExRuneData();
						d.readMessage(val);
						runelist.Add(val);
						break;
					}
					case 6u :
					{
						this.bself = d.readBoolean();
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// A single count under tag 1. An empty buffer leaves hasCount false and count at 0.
	/// </summary>
	public class DseItemLootWarNominateCount : Message,IExternalizable {
		public DseItemLootWarNominateCount() {
		}
		
		private int count_;
		private bool hasCount_;
		public void removeCount() {
			hasCount_ = false;
		}
		public bool hasCount {
			get{return hasCount_;}
		}
		public int count {
			get { return count_;}
			set {
				count_ = value;
				hasCount_ = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasCount)
			{
				writeTag(d, 0u, 1u);
				d.writeString(count.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				int tag;
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.count = int.Parse(d.readString());
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

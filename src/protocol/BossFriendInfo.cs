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
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(guestId.ToString());
			}
			if(hasCurValue)
			{
				writeTag(d, WireType.VARINT, 2u);
				d.writeString(curValue.ToString());
			}
			if(hasMaxValue)
			{
				writeTag(d, WireType.VARINT, 3u);
				d.writeString(maxValue.ToString());
			}
			if(hasCurLvl)
			{
				writeTag(d, WireType.VARINT, 4u);
				d.writeString(curLvl.ToString());
			}
			if(hasMaxLvl)
			{
				writeTag(d, WireType.VARINT, 5u);
				d.writeString(maxLvl.ToString());
			}
			if(hasLevelUp)
			{
				// levelUp is the one field here written with writeBoolean rather than as text, and
				// readExternal reads it back with readBoolean.
				writeTag(d, WireType.VARINT, 6u);
				d.writeBoolean(levelUp);
			}
			if(hasLastTime)
			{
				writeTag(d, WireType.VARINT, 7u);
				d.writeString(lastTime.ToString());
			}
			// Each award entry is written under its own field 8, as wire type 2 where the scalar
			// fields use 0. An empty list writes nothing.
			for (int i = 0; i < award.Count; ++i) 
			{
				BossRank val = (BossRank)award[i];
				writeTag(d, WireType.LENGTH_DELIMITED, 8u);
				d.writeMessage(val);
			}
			if(hasAwardTimes)
			{
				writeTag(d, WireType.VARINT, 9u);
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

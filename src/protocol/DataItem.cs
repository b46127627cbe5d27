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
		/// <summary>
		/// Both values are sent as decimal text under a VARINT tag, so a num of 5 goes out as "5".
		/// </summary>
		public override void writeToBuffer(WritingBuffer d) {
			if(hasNeedId)
			{
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(needId.ToString());
			}
			if(hasNum)
			{
				writeTag(d, WireType.VARINT, 2u);
				d.writeString(num.ToString());
			}
		}
		
		/// <summary>
		/// The read stops at the first tag other than 1 or 2, and anything after it is left unread.
		/// </summary>
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						// int.Parse throws on text that is not a number, and the throw ends the
						// read.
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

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
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(id.ToString());
			}
			if(hasCount)
			{
				writeTag(d, WireType.VARINT, 2u);
				d.writeString(count.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			// Reads until the input is exhausted. A field number other than 1 or 2 ends the read,
			// and the rest of the input is left unread.
			while (d.position < d.length) 
			{
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						// The value is read as text and parsed. int.Parse throws on anything that
						// is not a whole number in int range.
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

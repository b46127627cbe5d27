namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// A single count under tag 1. An empty buffer leaves hasCount false and count at 0.
	/// </summary>
	public class DseItemLootWarNominateCount : Message,IExternalizable {
		public DseItemLootWarNominateCount() {
		}
		
		private int count_;
		private bool hasCount_;
		/// <summary>
		/// Only the flag is cleared. count keeps its last value.
		/// </summary>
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
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(count.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						// int.Parse throws on text that is not an integer.
						this.count = int.Parse(d.readString());
						break;
					}
					default:
						// Any field other than 1 ends the read, leaving later bytes unread.
						return;
				}
			}
		}
	}
}

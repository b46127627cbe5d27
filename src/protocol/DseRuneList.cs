using System.Collections.Generic;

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
				writeTag(d, WireType.LENGTH_DELIMITED, 5u);
				d.writeMessage(val);
			}
			if(hasBself)
			{
				writeTag(d, WireType.VARINT, 6u);
				d.writeBoolean(bself);
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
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

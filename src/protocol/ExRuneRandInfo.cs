/*
 * Pairs an optional integer, randid, with an optional string, username, each behind its own
 * presence flag.
 */
namespace MimeTec.Dragon.protocol{
	public class ExRuneRandInfo : Message, IExternalizable{
		private int _randid;
		private bool _hasRandid;
		private string _username;
		private bool _hasUsername;

		public void removeRandid(){
			this._hasRandid=false;
		}
		public bool hasRandid{
			get{
				return this._hasRandid;
			}
		}
		public int randid{
			get{
				return this._randid;
			}
			set{
				this._hasRandid=true;
				this._randid=value;
			}
		}
		/// <summary>
		/// Lowers only the flag; the old username stays readable but is no longer written.
		/// </summary>
		public void removeUsername(){
			this._hasUsername=false;
		}
		public bool hasUsername{
			get{
				return this._hasUsername;
			}
		}
		public string username{
			get{
				return this._username;
			}
			set{
				this._hasUsername=true;
				this._username=value;
			}
		}
		/// <summary>
		/// randid goes out under tag 8 (field 1), and username under tag 18 (field 2 shifted left
		/// by three, plus 2), with its UTF byte length before the bytes.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasRandid){
				d.writeUInt(8,(uint)this.randid);
			}
			if(this.hasUsername){
				d.writeUInt(18,(uint)d.utflen(this.username));
				d.writeUTFBytes(this.username);
			}
		}
		public void readExternal(IDataInput d){
			while(true){
				uint field;
				if(d.bytesAvailable == 0u){
					return;
				}
				uint tag=(uint)d.readUByte();
				field=(tag>>3);
				switch(field){
					case 0u:{
						return;
					}
					// The two fields are read differently: field 1 is a single readInt, while
					// field 2 is a length followed by that many UTF bytes.
					case 1u:{
						this.randid=d.readInt();
						continue;
					}
					case 2u:{
						uint len=d.readUInt();
						this.username=d.readUTFBytes(len);
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public ExRuneRandInfo(){
		}
	}
}

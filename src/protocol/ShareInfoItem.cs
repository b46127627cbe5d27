/*
 * Stores an optional id and count, each with a presence flag, and writes only the flagged ones as
 * fields 1 and 2.
 */
namespace MimeTec.Dragon.protocol{
	public class ShareInfoItem : Message, IExternalizable{
		private int _id;
		private bool _hasId;
		private int _num;
		private bool _hasNum;

		public ShareInfoItem(){
		}
		public void removeId(){
			this._hasId=false;
		}
		public bool hasId{
			get{
				return this._hasId;
			}
		}
		public int id{
			get{
				return this._id;
			}
			// Any assignment, including zero, marks id as present.
			set{
				this._hasId=true;
				this._id=value;
			}
		}
		public void removeNum(){
			this._hasNum=false;
		}
		public bool hasNum{
			get{
				return this._hasNum;
			}
		}
		public int num{
			get{
				return this._num;
			}
			set{
				this._hasNum=true;
				this._num=value;
			}
		}
		/// <summary>
		/// Tags 8 and 16 are fields 1 and 2 shifted left by three; readExternal recovers them with
		/// tag&gt;&gt;3.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasId){
				d.writeUInt(8,(uint)this.id);
			}
			if(this.hasNum){
				d.writeUInt(16,(uint)this.num);
			}
		}
		public void readExternal(IDataInput d){
			while(true){
				uint field;
				if(d.bytesAvailable == 0u){
					return;
				}
				// Tags are a single byte, so only field numbers up to 31 can be told apart here.
				uint tag=(uint)d.readUByte();
				field=(tag>>3);
				switch(field){
					case 0u:{
						return;
					}
					case 1u:{
						this.id=d.readInt();
						continue;
					}
					case 2u:{
						this.num=d.readInt();
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
	}
}

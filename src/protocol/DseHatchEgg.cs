/*
 * Wraps one optional integer, result, behind a presence flag. Assigning result raises the flag and
 * removeResult lowers it without clearing the value. Only a flagged result is written, under tag
 * 8, and readExternal stops at end of input or at field 0.
 */
namespace MimeTec.Dragon.protocol{
	public class DseHatchEgg : Message, IExternalizable{
		private int _result;
		private bool _hasResult;

		public void removeResult(){
			this._hasResult=false;
		}
		public bool hasResult{
			get{
				return this._hasResult;
			}
		}
		public int result{
			get{
				return this._result;
			}
			set{
				this._hasResult=true;
				this._result=value;
			}
		}
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasResult){
				d.writeUInt(8,(uint)this.result);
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
					case 1u:{
						this.result=d.readInt();
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public DseHatchEgg(){
		}
	}
}

/*
 * Carries one optional nested dragon record; presence is simply whether the reference is non-null,
 * so assigning null has the same effect as removeDragondata.
 */
namespace MimeTec.Dragon.protocol{
	public class DseUpdateDragon : Message, IExternalizable{
		private ExDragonData _dragondata;

		public void removeDragondata(){
			this._dragondata=null;
		}
		public bool hasDragondata{
			get{
				return this._dragondata!=null;
			}
		}
		public ExDragonData dragondata{
			get{
				return this._dragondata;
			}
			set{
				this._dragondata=value;
			}
		}
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasDragondata){
				// The nested record is serialized into its own buffer first so its byte length can
				// be written ahead of its bytes.
				WritingBuffer sub=this._dragondata.makeSubBuffer();
				d.writeUInt(10,sub.length);
				d.writeBytes(sub.Buffer);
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
						uint len=d.readUInt();
						// An existing record is reused, so several field-1 chunks are appended one
						// after another into the same buffer instead of replacing it.
						if(this._dragondata==null)this.dragondata=new ExDragonData();
						if(len>0)d.readBytes(this.dragondata.buffer,this.dragondata.length,len);
						this.dragondata.length+=len;
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public DseUpdateDragon(){
		}
	}
}

/*
 * Carries one optional string, time, as a single length-prefixed UTF field.
 */
namespace MimeTec.Dragon.protocol{
	public class DseHeartbeat : Message, IExternalizable{
		private string _time;
		private bool _hasTime;

		public void removeTime(){
			this._hasTime=false;
		}
		public bool hasTime{
			get{
				return this._hasTime;
			}
		}
		public string time{
			get{
				return this._time;
			}
			set{
				this._hasTime=true;
				this._time=value;
			}
		}
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasTime){
				// Tag 10 is field 1 shifted left by three, plus 2; the UTF byte length from utflen
				// goes first so the reader knows how many bytes to take.
				d.writeUInt(10,(uint)d.utflen(this.time));
				d.writeUTFBytes(this.time);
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
						// The length is read first, matching the writer's order.
						uint len=d.readUInt();
						this.time=d.readUTFBytes(len);
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public DseHeartbeat(){
		}
	}
}

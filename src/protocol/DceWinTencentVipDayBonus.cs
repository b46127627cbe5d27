/*
 * Carries one optional integer, type, with a presence flag; writeToBuffer emits it under tag 8
 * (field 1 shifted left by three) only when set, and readExternal reads field 1 back through the
 * setter until the input ends or a zero field appears.
 */
namespace MimeTec.Dragon.protocol{
	public class DceWinTencentVipDayBonus : Message, IExternalizable{
		private int _type;
		private bool _hasType;

		public void removeType(){
			this._hasType=false;
		}
		public bool hasType{
			get{
				return this._hasType;
			}
		}
		public int type{
			get{
				return this._type;
			}
			set{
				this._hasType=true;
				this._type=value;
			}
		}
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasType){
				d.writeUInt(8,(uint)this.type);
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
						this.type=d.readInt();
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public DceWinTencentVipDayBonus(){
		}
	}
}

/*
 * Holds a repeated list of reward entries, each kept as its own sub-buffer of raw bytes.
 */
using System.Collections.Generic;
namespace MimeTec.Dragon.protocol{
	public class DseItemLootWarRewardList : Message, IExternalizable{
		public List<ItemLootWarReward> reward;//reward
		public override void writeToBuffer(WritingBuffer d){
			// Each entry becomes a separate field-1 record under tag 10, so the count is implied
			// by how many records appear.
			for(int i=0;i<this.reward.Count;i++){
				WritingBuffer sub=this.reward[i].makeSubBuffer();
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
						// The entry's bytes are copied unparsed into its buffer at its current
						// length, which then grows by len; an empty record still adds an empty
						// entry.
						ItemLootWarReward item=new ItemLootWarReward();
						uint len=d.readUInt();
						if(len>0)d.readBytes(item.buffer,item.length,len);
						item.length+=len;
						this.reward.Add(item);
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		public DseItemLootWarRewardList(){
			this.reward=new List<ItemLootWarReward>();
		}
	}
}

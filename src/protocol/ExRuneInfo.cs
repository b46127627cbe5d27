/*
 * Holds eight independent string lists, one per rune kind, and serializes each element as its own
 * length-prefixed record. The lists map to field numbers 1 to 8 in declaration order, and each tag
 * is the field number times eight plus 2, so the writer's 10, 18 and so on up to 66 match cases 1
 * to 8 in readExternal. Reading appends instead of replacing, so the order of strings within one
 * list survives a round trip even if records of different lists arrive interleaved.
 */
using System.Collections.Generic;
namespace MimeTec.Dragon.protocol{
	public class ExRuneInfo : Message, IExternalizable{
		public List<string> earthrune;//earthrune
		public List<string> plantrune;//plantrune
		public List<string> waterrune;//waterrune
		public List<string> firerune;//firerune
		public List<string> icerune;//icerune
		public List<string> electricityrune;//electricityrune
		public List<string> goldrune;//goldrune
		public List<string> darkrune;//darkrune
		/// <summary>
		/// Lists are written one after another, earthrune first; an empty list writes nothing and
		/// reads back empty.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d){
			for(int i=0;i<this.earthrune.Count;i++){
				d.writeUInt(10,(uint)d.utflen(this.earthrune[i]));
				d.writeUTFBytes(this.earthrune[i]);
			}
			for(int i=0;i<this.plantrune.Count;i++){
				d.writeUInt(18,(uint)d.utflen(this.plantrune[i]));
				d.writeUTFBytes(this.plantrune[i]);
			}
			for(int i=0;i<this.waterrune.Count;i++){
				d.writeUInt(26,(uint)d.utflen(this.waterrune[i]));
				d.writeUTFBytes(this.waterrune[i]);
			}
			for(int i=0;i<this.firerune.Count;i++){
				// Example: 34 is 4*8+2, so these records come back as field 4 into firerune.
				d.writeUInt(34,(uint)d.utflen(this.firerune[i]));
				d.writeUTFBytes(this.firerune[i]);
			}
			for(int i=0;i<this.icerune.Count;i++){
				d.writeUInt(42,(uint)d.utflen(this.icerune[i]));
				d.writeUTFBytes(this.icerune[i]);
			}
			for(int i=0;i<this.electricityrune.Count;i++){
				d.writeUInt(50,(uint)d.utflen(this.electricityrune[i]));
				d.writeUTFBytes(this.electricityrune[i]);
			}
			for(int i=0;i<this.goldrune.Count;i++){
				d.writeUInt(58,(uint)d.utflen(this.goldrune[i]));
				d.writeUTFBytes(this.goldrune[i]);
			}
			for(int i=0;i<this.darkrune.Count;i++){
				d.writeUInt(66,(uint)d.utflen(this.darkrune[i]));
				d.writeUTFBytes(this.darkrune[i]);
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
						// Each record adds one string, so a list of three strings needs three
						// field-1 records.
						this.earthrune.Add(d.readUTFBytes(len));
						continue;
					}
					case 2u:{
						uint len=d.readUInt();
						this.plantrune.Add(d.readUTFBytes(len));
						continue;
					}
					case 3u:{
						uint len=d.readUInt();
						this.waterrune.Add(d.readUTFBytes(len));
						continue;
					}
					case 4u:{
						uint len=d.readUInt();
						this.firerune.Add(d.readUTFBytes(len));
						continue;
					}
					case 5u:{
						uint len=d.readUInt();
						this.icerune.Add(d.readUTFBytes(len));
						continue;
					}
					case 6u:{
						uint len=d.readUInt();
						this.electricityrune.Add(d.readUTFBytes(len));
						continue;
					}
					case 7u:{
						uint len=d.readUInt();
						this.goldrune.Add(d.readUTFBytes(len));
						continue;
					}
					case 8u:{
						uint len=d.readUInt();
						this.darkrune.Add(d.readUTFBytes(len));
						continue;
					}
				}
				d.handleUnknown(tag);
			}
		}
		/// <summary>
		/// Every list starts empty here because writeToBuffer and readExternal both use them
		/// without checking for null.
		/// </summary>
		public ExRuneInfo(){
			this.earthrune=new List<string>();
			this.plantrune=new List<string>();
			this.waterrune=new List<string>();
			this.firerune=new List<string>();
			this.icerune=new List<string>();
			this.electricityrune=new List<string>();
			this.goldrune=new List<string>();
			this.darkrune=new List<string>();
		}
	}
}

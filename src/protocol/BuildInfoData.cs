/*
 * Holds up to five optional integer and boolean values, each paired with a presence flag, and
 * converts them to and from a tagged byte stream. Setting a property raises its flag,
 * writeToBuffer emits only flagged values, and readExternal fills them back through the same
 * setters, so every value read arrives flagged. Each tag keeps the field number in its upper bits:
 * the writer's tags 8, 16, 24, 32 and 40 are fields 1 to 5 shifted left by three, which the reader
 * recovers with tag>>3.
 */
using System.Collections.Generic;
namespace MimeTec.Dragon.protocol{
	public class BuildInfoData : Message, IExternalizable{
		private int _tb;
		private bool _hasTb;
		private int _lat;
		private bool _hasLat;
		private int _ar;
		private bool _hasAr;
		private int _cp;
		private bool _hasCp;
		public List<string> si;
		private bool _finishsi;
		private bool _hasFinishsi;

		/// <summary>
		/// Lowers only the flag; the stored number stays and tb still returns it, but writeToBuffer
		/// skips it.
		/// </summary>
		public void removeTb(){
			this._hasTb=false;
		}
		public bool hasTb{
			get{
				return this._hasTb;
			}
		}
		public int tb{
			get{
				return this._tb;
			}
			set{
				this._hasTb=true;
				this._tb=value;
			}
		}
		public void removeLat(){
			this._hasLat=false;
		}
		public bool hasLat{
			get{
				return this._hasLat;
			}
		}
		public int lat{
			get{
				return this._lat;
			}
			set{
				this._hasLat=true;
				this._lat=value;
			}
		}
		public void removeAr(){
			this._hasAr=false;
		}
		public bool hasAr{
			get{
				return this._hasAr;
			}
		}
		public int ar{
			get{
				return this._ar;
			}
			set{
				this._hasAr=true;
				this._ar=value;
			}
		}
		public void removeCp(){
			this._hasCp=false;
		}
		public bool hasCp{
			get{
				return this._hasCp;
			}
		}
		public int cp{
			get{
				return this._cp;
			}
			set{
				this._hasCp=true;
				this._cp=value;
			}
		}
		public void removeFinishsi(){
			this._hasFinishsi=false;
		}
		public bool hasFinishsi{
			get{
				return this._hasFinishsi;
			}
		}
		public bool finishsi{
			get{
				return this._finishsi;
			}
			set{
				this._hasFinishsi=true;
				this._finishsi=value;
			}
		}
		/// <summary>
		/// Fields go out in field-number order, and a flagged zero is still written.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d){
			if(this.hasTb){
				d.writeUInt(8,(uint)this.tb);
			}
			if(this.hasLat){
				d.writeUInt(16,(uint)this.lat);
			}
			if(this.hasAr){
				d.writeUInt(24,(uint)this.ar);
			}
			if(this.hasCp){
				d.writeUInt(32,(uint)this.cp);
			}
			if(this.hasFinishsi){
				// For the boolean, tag byte 40 (5<<3) is written on its own before the value.
				d.writeByte(40);
				d.writeBoolean(this.finishsi);
			}
		}
		public void readExternal(IDataInput d){
			// Loops until the input runs out or a tag byte below 8 gives field 0; a field seen
			// twice keeps its last value.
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
						this.tb=d.readInt();
						continue;
					}
					case 2u:{
						this.lat=d.readInt();
						continue;
					}
					case 3u:{
						this.ar=d.readInt();
						continue;
					}
					case 4u:{
						this.cp=d.readInt();
						continue;
					}
					case 5u:{
						this.finishsi=d.readBoolean();
						continue;
					}
				}
				// Field numbers with no case end up here, passed along as the whole tag byte.
				d.handleUnknown(tag);
			}
		}
		public BuildInfoData(){
		}
	}
}

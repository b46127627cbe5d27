namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// Ties a dragonid and a warpos to an id, each as an int under tags 1 to 3.
	/// </summary>
	public class ExWarDragonData : Message,IExternalizable {
		public ExWarDragonData() {
		}
		
		private int id_;
		private bool hasId_;
		/// <summary>
		/// Only the flag is cleared. id keeps its old value, but writeToBuffer leaves it out.
		/// </summary>
		public void removeId() {
			hasId_ = false;
		}
		public bool hasId {
			get{return hasId_;}
		}
		public int id {
			get { return id_;}
			set {
				id_ = value;
				hasId_ = true;
			}
		}
		private int dragonid_;
		private bool hasDragonid_;
		public void removeDragonid() {
			hasDragonid_ = false;
		}
		public bool hasDragonid {
			get{return hasDragonid_;}
		}
		public int dragonid {
			get { return dragonid_;}
			set {
				dragonid_ = value;
				hasDragonid_ = true;
			}
		}
		private int warpos_;
		private bool hasWarpos_;
		public void removeWarpos() {
			hasWarpos_ = false;
		}
		public bool hasWarpos {
			get{return hasWarpos_;}
		}
		public int warpos {
			get { return warpos_;}
			set {
				warpos_ = value;
				hasWarpos_ = true;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasId)
			{
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(id.ToString());
			}
			if(hasDragonid)
			{
				writeTag(d, WireType.VARINT, 2u);
				d.writeString(dragonid.ToString());
			}
			if(hasWarpos)
			{
				writeTag(d, WireType.VARINT, 3u);
				d.writeString(warpos.ToString());
			}
		}
		
		public void readExternal(IDataInput d) {
			// Reads until the input runs out, not until a 0 tag. The first unknown field number
			// ends the read, and the rest of the input is left unread.
			while (d.position < d.length) 
			{
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						// int.Parse throws on text that is not a whole number in int range. Fields
						// read before that point stay set.
						this.id = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						this.dragonid = int.Parse(d.readString());
						break;
					}
					case 3u :
					{
						this.warpos = int.Parse(d.readString());
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

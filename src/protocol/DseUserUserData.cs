namespace MimeTec.Dragon.protocol {
	
	/// <summary>
	/// region uses a flag like the other messages. userdata and timestamp use null for absence, so
	/// assigning null is the same as calling remove. An empty timestamp string counts as set and is
	/// written.
	/// </summary>
	public class DseUserUserData : Message,IExternalizable {
		public DseUserUserData() {
		}
		
		private int region_;
		private bool hasRegion_;
		public void removeRegion() {
			hasRegion_ = false;
		}
		public bool hasRegion {
			get{return hasRegion_;}
		}
		public int region {
			get { return region_;}
			set {
				region_ = value;
				hasRegion_ = true;
			}
		}
		private UserData userdata_;
		public void removeUserdata() {
			userdata_ = null;
		}
		public bool hasUserdata {
			get{return userdata_ != null;}
		}
		public UserData userdata {
			get { return userdata_;}
			set {
				userdata_ = value;
			}
		}
		private string timestamp_;
		public void removeTimestamp() {
			timestamp_ = null;
		}
		public bool hasTimestamp {
			get{return timestamp_ != null;}
		}
		public string timestamp {
			get { return timestamp_;}
			set {
				timestamp_ = value;
			}
		}
		public override void writeToBuffer(WritingBuffer d) {
			if(hasRegion)
			{
				writeTag(d, WireType.VARINT, 1u);
				d.writeString(region.ToString());
			}
			if(hasUserdata)
			{
				// The nested UserData is sent as its serialized form after its length, as wire type 2
				// rather than 0.
				writeTag(d, WireType.LENGTH_DELIMITED, 2u);
				d.writeMessage(userdata);
			}
			if(hasTimestamp)
			{
				writeTag(d, WireType.VARINT, 3u);
				d.writeString(timestamp);
			}
		}
		
		public void readExternal(IDataInput d) {
			while (d.position < d.length) 
			{
				switch(d.readTag() >> 3)
				{
					case 1u :
					{
						this.region = int.Parse(d.readString());
						break;
					}
					case 2u :
					{
						UserData val = new UserData();
						d.readMessage(val);
						// A repeated tag 2 replaces the earlier UserData; the two are not merged.
						userdata = val;
						break;
					}
					case 3u :
					{
						// timestamp is kept as the received text and is never parsed.
						this.timestamp = d.readString();
						break;
					}
					default:
						return;
				}
			}
		}
	}
}

/*
 * Holds a region number, a nested MapData and a timestamp string, each optional behind a presence
 * flag. writeToBuffer writes only the present fields, each after a tag with its field number.
 * readExternal reads tags until the input ends, so the order of fields on the wire does not matter
 * to it.
 */
namespace MimeTec.Dragon.protocol
{
	public class DseUserMapData : Message, IExternalizable
	{
		private int _region;
		private bool _hasRegion;
		private MapData _mapdata;
		private bool _hasMapdata;
		private string _timestamp;
		private bool _hasTimestamp;

		public void removeRegion()
		{
			_hasRegion = false;
		}

		public bool hasRegion
		{
			get { return _hasRegion; }
		}

		public int region
		{
			get { return _region; }
			set { _region = value; _hasRegion = true; }
		}

		public void removeMapdata()
		{
			_hasMapdata = false;
		}

		public bool hasMapdata
		{
			get { return _hasMapdata; }
		}

		public MapData mapdata
		{
			get { return _mapdata; }
			set { _mapdata = value; _hasMapdata = true; }
		}

		public void removeTimestamp()
		{
			_hasTimestamp = false;
		}

		public bool hasTimestamp
		{
			get { return _hasTimestamp; }
		}

		public string timestamp
		{
			get { return _timestamp; }
			set { _timestamp = value; _hasTimestamp = true; }
		}

		/// <summary>
		/// The layout of DseUserUserData: region as text under field 1, mapdata after its length
		/// under 2, timestamp under 3.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if (hasRegion)
			{
				writeTag(d, WireType.VARINT, 1u);
				// The region travels as decimal text, so 12 becomes "12", and int.Parse reads it
				// back in readExternal.
				d.writeString(region.ToString());
			}
			if (hasMapdata)
			{
				writeTag(d, WireType.LENGTH_DELIMITED, 2u);
				d.writeMessage(mapdata);
			}
			if (hasTimestamp)
			{
				writeTag(d, WireType.VARINT, 3u);
				d.writeString(timestamp);
			}
		}

		public void readExternal(IDataInput d)
		{
			while (d.position < d.length)
			{
				switch (d.readTag() >> 3)
				{
					case 1u:
						region = int.Parse(d.readString());
						break;
					case 2u:
						// A fresh MapData is filled and then assigned, so a repeated field 2
						// replaces the earlier map instead of merging with it.
						MapData val = new MapData();
						d.readMessage(val);
						mapdata = val;
						break;
					case 3u:
						timestamp = d.readString();
						break;
					default:
						return;
				}
			}
		}
	}
}

/*
 * An optional-field message with three int fields: each setter stores the value and sets its
 * presence flag, and each remove method clears only the flag. writeToBuffer emits, for each
 * present field in the order 1, 2, 3, a protocol-buffers-style tag (field number shifted left
 * three, wire type 0) followed by the value, then any unknownFields. readExternal reads tag and
 * value pairs until no bytes remain and sets fields through the setters, so the flags are marked
 * as well.
 */
namespace MimeTec.Dragon.protocol
{
	public class DceGetRankInfo : Message, IExternalizable
	{
		private int _type;
		
		private bool _hasType;
		
		private int _ranktype;
		
		private bool _hasRanktype;
		
		private int _pagenum;
		
		private bool _hasPagenum;
		
		public void removeType()
		{
			// The stored value is kept; only writeToBuffer stops emitting it.
			_hasType = false;
		}
		
		public bool hasType
		{
			get { return _hasType; }
		}
		
		public int type
		{
			get { return this._type; }
			set
			{
				this._type = value;
				_hasType = true;
			}
		}
		
		public void removeRanktype()
		{
			_hasRanktype = false;
		}
		
		public bool hasRanktype
		{
			get { return _hasRanktype; }
		}
		
		public int ranktype
		{
			get { return this._ranktype; }
			set
			{
				this._ranktype = value;
				_hasRanktype = true;
			}
		}
		
		public void removePagenum()
		{
			_hasPagenum = false;
		}
		
		public bool hasPagenum
		{
			get { return _hasPagenum; }
		}
		
		public int pagenum
		{
			get { return this._pagenum; }
			set
			{
				this._pagenum = value;
				_hasPagenum = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if(_hasType)
			{
				d.writeInt32(1 << 3 | 0);
				d.writeInt32(this.type);
			}
			if(_hasRanktype)
			{
				// The tag works out as 2 << 3 | 0 = 16; the other two fields write 8 and 24.
				d.writeInt32(2 << 3 | 0);
				d.writeInt32(this.ranktype);
			}
			if(_hasPagenum)
			{
				d.writeInt32(3 << 3 | 0);
				d.writeInt32(this.pagenum);
			}
			if(this.unknownFields != null)
			{
				this.unknownFields.writeTo(d);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			int fieldNumber;
			while(d.bytesAvailable > 0u)
			{
				long tag = d.readInt32();
				// Only the field number picks the case. The low three bits hold the wire type, and
				// they are kept in tag for the fallback parser.
				fieldNumber = (int) (tag >> 3);
				switch(fieldNumber)
				{
					case 0:
						// A zero tag is consumed and nothing after it is read, so the loop moves
						// on to the next tag.
						break;
					case 1:
						this.type = d.readInt32();
						break;
					case 2:
						this.ranktype = d.readInt32();
						break;
					case 3:
						this.pagenum = d.readInt32();
						break;
					default:
						this.parseUnknownField(d, (uint)tag);
						break;
				}
			}
		}
	}
}

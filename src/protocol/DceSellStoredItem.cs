/*
 * Carries an optional type and count, each with its own presence flag, and encodes them as
 * protocol-buffer varint fields 1 and 2. writeToBuffer skips unset fields, and readExternal sets
 * the value and its flag together for each tag it recognises.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceSellStoredItem : Message, IExternalizable
    {
		private int _type;
		private bool _hasType;
		private int _count;
		private bool _hasCount;
		public void removeType()
		{
			_hasType = false;
		}
		
		public bool hasType
		{
			get
			{
				return _hasType;
			}
		}
		
		public int type
		{
			get
			{
				return _type;
			}
			set
			{
				_type = value;
				_hasType = true;
			}
		}
		
		public void removeCount()
		{
			_hasCount = false;
		}
		
		public bool hasCount
		{
			get
			{
				return _hasCount;
			}
		}
		
		public int count
		{
			get
			{
				return _count;
			}
			set
			{
				_count = value;
				_hasCount = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if(this.hasType)
			{
				d.writeUint32(8);
				// The value is cast to uint before writing, so -1 goes out as 4294967295; the cast
				// back to int in readExternal turns it into -1 again.
				d.writeUint32((uint)this.type);
			}
			if(this.hasCount)
			{
				d.writeUint32(16);
				d.writeUint32((uint)this.count);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(true)
			{
				uint tag = d.readTag();
				switch (tag)
				{
				case 0u:
					return;
				case 8u:
					this._type = (int)d.readUint32();
					this._hasType = true;
					break;
				case 16u:
					this._count = (int)d.readUint32();
					this._hasCount = true;
					break;
				// For any other tag, an end-group tag ends this message; otherwise
				// parseUnknownField consumes the field, and a false result stops parsing.
				default:
					if(WireType.isEndGroupTag(tag))
					{
						return;
					}
					if(!this.parseUnknownField(d, tag))
					{
						return;
					}
					break;
				}
			}
		}
    }
}

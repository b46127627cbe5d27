/*
 * Carries two optional ints, type (field 1) and owns (field 2), each paired with a presence flag
 * so an assigned 0 can be told from an unset value. writeToBuffer sends present fields under tags
 * 8 and 16, and readExternal sets value and flag for each field it decodes.
 */
using MimeTec.Dragon;

namespace MimeTec.Dragon.protocol
{
	public class OwnedDragons : Message, IExternalizable
	{
		private int _type;
		private bool _hasType;
		private int _owns;
		private bool _hasOwns;
		
		public System.Int32 type
		{ 
			get
			{
				return this._type;
			}			
			set
			{
				this._hasType = true;
				this._type = value;
			}			
		}
		
		public void removeType()
		{
			this._hasType = false;	
			this._type = 0;
		}
		
		public bool hasType
		{ 
			get
			{
				return this._hasType;
			}			
		}
		
		public System.Int32 owns
		{ 
			get
			{
				return this._owns;
			}			
			set
			{
				this._hasOwns = true;
				this._owns = value;
			}			
		}
		
		public void removeOwns()
		{
			this._hasOwns = false;	
			this._owns = 0;
		}
		
		public bool hasOwns
		{ 
			get
			{
				return this._hasOwns;
			}			
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this._hasType)
			{
				d.writeUInt32 (8);
				d.writeInt32(this._type);

			}
			if (this._hasOwns)
			{
				d.writeUInt32 (16);
				d.writeInt32(this._owns);

			}			
		}
		
		public void readExternal(IDataInput d)
		{
			int i = 0;
			
			while ( d.bytesAvailable > 0 )
			{
				i = (int) d.readUnsignedInt();
				
				// Tag 8 >> 3 = 1 selects type and tag 16 >> 3 = 2 selects owns.
				switch ( i >> 3 )
				{
					case 1:
						this._hasType = true;
						this._type = d.readInt();
						break;
					
					case 2:
						this._hasOwns = true;
						this._owns = d.readInt();
						break;
				}
			}
		}
	}
}

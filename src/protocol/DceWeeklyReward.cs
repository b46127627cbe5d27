/*
 * Encodes an optional selected item index and an optional dragon index as protocol-buffer varint
 * fields 1 and 2. Each field has a presence flag, so a zero that was set is still written while an
 * unset field is left out.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceWeeklyReward : Message, IExternalizable
    {
		private int _selectedItemIndex;
		private bool _hasSelectedItemIndex;
		private int _dragonIndex;
		private bool _hasDragonIndex;
		public void removeSelectedItemIndex()
		{
			_hasSelectedItemIndex = false;
		}
		
		public bool hasSelectedItemIndex
		{
			get
			{
				return _hasSelectedItemIndex;
			}
		}
		
		public int selectedItemIndex
		{
			get
			{
				return _selectedItemIndex;
			}
			set
			{
				_selectedItemIndex = value;
				_hasSelectedItemIndex = true;
			}
		}
		
		public void removeDragonIndex()
		{
			_hasDragonIndex = false;
		}
		
		public bool hasDragonIndex
		{
			get
			{
				return _hasDragonIndex;
			}
		}
		
		public int dragonIndex
		{
			get
			{
				return _dragonIndex;
			}
			set
			{
				_dragonIndex = value;
				_hasDragonIndex = true;
			}
		}
		
		/// <summary>
		/// Tag 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0), and tag 16 is field 2 (2 &lt;&lt;
		/// 3 | 0); each tag is written just before its value.
		/// </summary>
		public override void writeToBuffer(WritingBuffer d)
		{
			if(this.hasSelectedItemIndex)
			{
				d.writeUint32(8);
				d.writeUint32((uint)this.selectedItemIndex);
			}
			if(this.hasDragonIndex)
			{
				d.writeUint32(16);
				d.writeUint32((uint)this.dragonIndex);
			}
		}
		
		/// <summary>
		/// Reads tag after tag until a zero tag or an end-group tag. Nothing is reset first, so
		/// fields that are absent from the input keep the values they had before the call.
		/// </summary>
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
					this._selectedItemIndex = (int)d.readUint32();
					this._hasSelectedItemIndex = true;
					break;
				case 16u:
					this._dragonIndex = (int)d.readUint32();
					this._hasDragonIndex = true;
					break;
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

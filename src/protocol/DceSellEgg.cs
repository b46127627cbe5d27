/*
 * Holds one optional egg id and converts it to and from protocol-buffer wire form. writeToBuffer
 * emits the id only when it is set, and readExternal fills it from tagged input.
 */
namespace MimeTec.Dragon.protocol
{
    public class DceSellEgg : Message, IExternalizable
    {
		private int _eggId;
		/// <summary>
		/// This is the presence flag. The eggId setter and reading tag 8 set it, and removeEggId
		/// clears it; while it is false the id is not written.
		/// </summary>
		private bool _hasEggId;
		public void removeEggId()
		{
			_hasEggId = false;
		}
		
		public bool hasEggId
		{
			get
			{
				return _hasEggId;
			}
		}
		
		public int eggId
		{
			get
			{
				return _eggId;
			}
			set
			{
				_eggId = value;
				_hasEggId = true;
			}
		}
		
		public override void writeToBuffer(WritingBuffer d)
		{
			if(this.hasEggId)
			{
				d.writeUint32(8);
				d.writeUint32((uint)this.eggId);
			}
		}
		
		public void readExternal(IDataInput d)
		{
			while(true)
			{
				uint tag = d.readTag();
				if (tag == 0u)
				{
					break;
				}
				if (tag != 8u)
				{
					if(WireType.isEndGroupTag(tag))
					{
						break;
					}
					if(!this.parseUnknownField(d, tag))
					{
						return;
					}
				}
				else
				{
					this._eggId = (int)d.readUint32();
					this._hasEggId = true;
				}
			}
		}
    }
}

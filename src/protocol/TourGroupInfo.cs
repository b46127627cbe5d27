/*
 * Carries an index and a number as a two-field tagged binary message, with presence in hasField
 * bits 1 and 2 matching field numbers 1 and 2.
 */
namespace MimeTec.Dragon.protocol
{
	public class TourGroupInfo : Message, IExternalizable
	{
		private int _index;
		private int _number;
		/// <summary>
		/// Clears the bit and zeroes the value, so writeToBuffer omits index.
		/// </summary>
		public void  removeIndex()
		{
			this.hasField &= ~1u;
			this._index = 0;
		}
		public bool hasIndex
		{
			get
			{
				return (this.hasField & 1u) != 0u;
			}
		}
		public int index
		{
			set
			{
				this._index = value;
				this.hasField |= 1u;
			}
			get
			{
				return this._index;
			}
		}

		public void  removeNumber()
		{
			this.hasField &= ~2u;
			this._number = 0;
		}
		public bool hasNumber
		{
			get
			{
				return (this.hasField & 2u) != 0u;
			}
		}
		public int number
		{
			set
			{
				this._number = value;
				this.hasField |= 2u;
			}
			get
			{
				return this._number;
			}
		}

		public override void  writeToBuffer(WritingBuffer d)
		{
			if ((this.hasField & 1u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 1u);
				d.writeInt32(this._index);
			}
			if ((this.hasField & 2u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this._number);
			}
		}

		public void  readExternal(IDataInput d)
		{
			while (true)
			{
				uint tag = this.readTag(d);
				if (tag == 0u)
				{
					break;
				}
				// A tag of 8 gives 8 >> 3 = 1 and sets index through its setter, marking it
				// present; other numbers are skipped.
				switch (tag >> 3)
				{
					case 1:
						this.index = d.readInt32();
						break;
					case 2:
						this.number = d.readInt32();
						break;
					default:
						this.skipField(d, tag & 7u);
						break;
				}
			}
		}
	}
}

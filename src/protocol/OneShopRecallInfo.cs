/*
 * Carries three optional integer recall values as a tagged binary message, with presence kept in
 * the inherited hasField bits 1, 2 and 4 for field numbers 1, 2 and 3. Setters set the bit, remove
 * methods clear it and zero the value, and writeToBuffer emits only marked fields.
 */
namespace MimeTec.Dragon.protocol
{
	public class OneShopRecallInfo : Message, IExternalizable
	{
		private int _recallRate;
		private int _recallCount;
		private int _recallNum;
		public void  removeRecallRate()
		{
			this.hasField &= ~1u;
			this._recallRate = 0;
		}
		public bool hasRecallRate
		{
			get
			{
				return (this.hasField & 1u) != 0u;
			}
		}
		public int recallRate
		{
			set
			{
				this._recallRate = value;
				this.hasField |= 1u;
			}
			get
			{
				return this._recallRate;
			}
		}

		/// <summary>
		/// canRecall has no field number and is neither written nor read, so it stays only on this
		/// instance.
		/// </summary>
		public bool canRecall;

		public void  removeRecallCount()
		{
			this.hasField &= ~2u;
			this._recallCount = 0;
		}
		public bool hasRecallCount
		{
			get
			{
				return (this.hasField & 2u) != 0u;
			}
		}
		public int recallCount
		{
			set
			{
				this._recallCount = value;
				this.hasField |= 2u;
			}
			get
			{
				return this._recallCount;
			}
		}

		public void  removeRecallNum()
		{
			this.hasField &= ~4u;
			this._recallNum = 0;
		}
		public bool hasRecallNum
		{
			get
			{
				return (this.hasField & 4u) != 0u;
			}
		}
		public int recallNum
		{
			set
			{
				this._recallNum = value;
				this.hasField |= 4u;
			}
			get
			{
				return this._recallNum;
			}
		}

		public override void  writeToBuffer(WritingBuffer d)
		{
			if ((this.hasField & 1u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 1u);
				d.writeInt32(this._recallRate);
			}
			if ((this.hasField & 2u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this._recallCount);
			}
			if ((this.hasField & 4u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 3u);
				d.writeInt32(this._recallNum);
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
				// Tag >> 3 picks the field: a tag of 16 gives field 2, recallCount; any number
				// beyond 3 is skipped by wire type.
				switch (tag >> 3)
				{
					case 1:
						this.recallRate = d.readInt32();
						break;
					case 2:
						this.recallCount = d.readInt32();
						break;
					case 3:
						this.recallNum = d.readInt32();
						break;
					default:
						this.skipField(d, tag & 7u);
						break;
				}
			}
		}
	}
}

/*
 * Carries five optional integer fields as a tagged binary message. Each setter marks a bit in the
 * inherited hasField mask, and each remove method clears that bit and zeroes the value.
 * writeToBuffer emits only the fields whose bit is set, in field order 1 to 5. readExternal reads
 * tags until it meets zero and routes each value through the setters, so a decoded field counts as
 * present on the next write.
 */
namespace MimeTec.Dragon.protocol
{
	public class AchievementItem : Message, IExternalizable
	{
		/// <summary>
		/// Presence bits and field numbers: maxValue is bit 1 and field 1, type 2 and 2, nowValue 4
		/// and 3, state 8 and 4, id 16 and 5.
		/// </summary>
		private int _maxValue;
		private int _type;
		private int _nowValue;
		private int _state;
		private int _id;
		public void  removeMaxValue()
		{
			this.hasField &= ~1u;
			this._maxValue = 0;
		}
		public bool hasMaxValue
		{
			get
			{
				return (this.hasField & 1u) != 0u;
			}
		}
		public int maxValue
		{
			set
			{
				// Setting 0 still marks the field present, so it is written; only removeMaxValue
				// makes it absent.
				this._maxValue = value;
				this.hasField |= 1u;
			}
			get
			{
				return this._maxValue;
			}
		}

		public void  removeType()
		{
			this.hasField &= ~2u;
			this._type = 0;
		}
		public bool hasType
		{
			get
			{
				return (this.hasField & 2u) != 0u;
			}
		}
		public int type
		{
			set
			{
				this._type = value;
				this.hasField |= 2u;
			}
			get
			{
				return this._type;
			}
		}

		public void  removeNowValue()
		{
			this.hasField &= ~4u;
			this._nowValue = 0;
		}
		public bool hasNowValue
		{
			get
			{
				return (this.hasField & 4u) != 0u;
			}
		}
		public int nowValue
		{
			set
			{
				this._nowValue = value;
				this.hasField |= 4u;
			}
			get
			{
				return this._nowValue;
			}
		}

		public void  removeState()
		{
			this.hasField &= ~8u;
			this._state = 0;
		}
		public bool hasState
		{
			get
			{
				return (this.hasField & 8u) != 0u;
			}
		}
		public int state
		{
			set
			{
				this._state = value;
				this.hasField |= 8u;
			}
			get
			{
				return this._state;
			}
		}

		public void  removeId()
		{
			this.hasField &= ~16u;
			this._id = 0;
		}
		public bool hasId
		{
			get
			{
				return (this.hasField & 16u) != 0u;
			}
		}
		public int id
		{
			set
			{
				this._id = value;
				this.hasField |= 16u;
			}
			get
			{
				return this._id;
			}
		}

		public override void  writeToBuffer(WritingBuffer d)
		{
			if ((this.hasField & 1u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 1u);
				d.writeInt32(this._maxValue);
			}
			if ((this.hasField & 2u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this._type);
			}
			if ((this.hasField & 4u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 3u);
				d.writeInt32(this._nowValue);
			}
			if ((this.hasField & 8u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 4u);
				d.writeInt32(this._state);
			}
			if ((this.hasField & 16u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 5u);
				d.writeInt32(this._id);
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
				// The field number sits above the low three bits: a tag of 40 gives 40 >> 3 = 5,
				// so id is read; a repeated field number overwrites the earlier value.
				switch (tag >> 3)
				{
					case 1:
						this.maxValue = d.readInt32();
						break;
					case 2:
						this.type = d.readInt32();
						break;
					case 3:
						this.nowValue = d.readInt32();
						break;
					case 4:
						this.state = d.readInt32();
						break;
					case 5:
						this.id = d.readInt32();
						break;
					default:
						// Unknown field numbers are skipped using the wire type in tag & 7 and are
						// not kept for later writes.
						this.skipField(d, tag & 7u);
						break;
				}
			}
		}
	}
}

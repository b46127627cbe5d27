/*
 * Carries one boss entry as a tagged binary message with a string id, a repeated list of award
 * items and seven optional integers. The integers track presence in the inherited hasField bits,
 * while id counts as present when it is not null and awardCur when it holds items. writeToBuffer
 * emits fields in numeric order 1 to 9, and readExternal reads tags until zero, sending values
 * through the setters and appending decoded awards.
 */
namespace MimeTec.Dragon.protocol
{
	using System.Collections.Generic;

	public class IdleBossOnMap : Message, IExternalizable
	{
		/// <summary>
		/// Unlike the integer fields, id has no presence bit; null alone means absent.
		/// </summary>
		private string _id;
		/// <summary>
		/// Bit values do not match field numbers here: guestIndex is bit 1 but field 2, nextTime
		/// bit 2 field 3, lastTime bit 4 field 4, intervalTime bit 8 field 6, cnt bit 16 field 7,
		/// maxCnt bit 32 field 8, allTime bit 64 field 9.
		/// </summary>
		private int _guestIndex;
		private int _nextTime;
		private int _lastTime;
		private int _intervalTime;
		private int _cnt;
		private int _maxCnt;
		private int _allTime;
		/// <summary>
		/// Clearing to null both removes the field and stops writeToBuffer from emitting it.
		/// </summary>
		public void  removeId()
		{
			this._id = null;
		}
		public bool hasId
		{
			get
			{
				return this._id != null;
			}
		}
		public string id
		{
			set
			{
				this._id = value;
			}
			get
			{
				return this._id;
			}
		}

		public void  removeGuestIndex()
		{
			this.hasField &= ~1u;
			this._guestIndex = 0;
		}
		public bool hasGuestIndex
		{
			get
			{
				return (this.hasField & 1u) != 0u;
			}
		}
		public int guestIndex
		{
			set
			{
				this._guestIndex = value;
				this.hasField |= 1u;
			}
			get
			{
				return this._guestIndex;
			}
		}

		public void  removeNextTime()
		{
			this.hasField &= ~2u;
			this._nextTime = 0;
		}
		public bool hasNextTime
		{
			get
			{
				return (this.hasField & 2u) != 0u;
			}
		}
		public int nextTime
		{
			set
			{
				this._nextTime = value;
				this.hasField |= 2u;
			}
			get
			{
				return this._nextTime;
			}
		}

		public void  removeLastTime()
		{
			this.hasField &= ~4u;
			this._lastTime = 0;
		}
		public bool hasLastTime
		{
			get
			{
				return (this.hasField & 4u) != 0u;
			}
		}
		public int lastTime
		{
			set
			{
				this._lastTime = value;
				this.hasField |= 4u;
			}
			get
			{
				return this._lastTime;
			}
		}

		/// <summary>
		/// Public list with no presence bit; null and an empty list both write nothing for field 5.
		/// </summary>
		public List<AwardItem> awardCur;

		public void  removeIntervalTime()
		{
			this.hasField &= ~8u;
			this._intervalTime = 0;
		}
		public bool hasIntervalTime
		{
			get
			{
				return (this.hasField & 8u) != 0u;
			}
		}
		public int intervalTime
		{
			set
			{
				this._intervalTime = value;
				this.hasField |= 8u;
			}
			get
			{
				return this._intervalTime;
			}
		}

		public void  removeCnt()
		{
			this.hasField &= ~16u;
			this._cnt = 0;
		}
		public bool hasCnt
		{
			get
			{
				return (this.hasField & 16u) != 0u;
			}
		}
		public int cnt
		{
			set
			{
				this._cnt = value;
				this.hasField |= 16u;
			}
			get
			{
				return this._cnt;
			}
		}

		public void  removeMaxCnt()
		{
			this.hasField &= ~32u;
			this._maxCnt = 0;
		}
		public bool hasMaxCnt
		{
			get
			{
				return (this.hasField & 32u) != 0u;
			}
		}
		public int maxCnt
		{
			set
			{
				this._maxCnt = value;
				this.hasField |= 32u;
			}
			get
			{
				return this._maxCnt;
			}
		}

		public void  removeAllTime()
		{
			this.hasField &= ~64u;
			this._allTime = 0;
		}
		public bool hasAllTime
		{
			get
			{
				return (this.hasField & 64u) != 0u;
			}
		}
		public int allTime
		{
			set
			{
				this._allTime = value;
				this.hasField |= 64u;
			}
			get
			{
				return this._allTime;
			}
		}

		public override void  writeToBuffer(WritingBuffer d)
		{
			if (this._id != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
				d.writeString(this._id);
			}
			if ((this.hasField & 1u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this._guestIndex);
			}
			if ((this.hasField & 2u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 3u);
				d.writeInt32(this._nextTime);
			}
			if ((this.hasField & 4u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 4u);
				d.writeInt32(this._lastTime);
			}
			if (this.awardCur != null)
			{
				foreach (AwardItem item in this.awardCur)
				{
					// Each award gets its own tag 5 followed by the nested message, so three items
					// produce three tag-and-message pairs.
					this.writeTag(d, WireType.LENGTH_DELIMITED, 5u);
					this.writeMessage(d, item);
				}
			}
			if ((this.hasField & 8u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 6u);
				d.writeInt32(this._intervalTime);
			}
			if ((this.hasField & 16u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 7u);
				d.writeInt32(this._cnt);
			}
			if ((this.hasField & 32u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 8u);
				d.writeInt32(this._maxCnt);
			}
			if ((this.hasField & 64u) != 0u)
			{
				this.writeTag(d, WireType.VARINT, 9u);
				d.writeInt32(this._allTime);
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
				switch (tag >> 3)
				{
					case 1:
						this.id = this.readString(d);
						break;
					case 2:
						this.guestIndex = d.readInt32();
						break;
					case 3:
						this.nextTime = d.readInt32();
						break;
					case 4:
						this.lastTime = d.readInt32();
						break;
					case 5:
						// The list is created on the first award read; decoding into an instance
						// that already holds awards appends to them rather than replacing them.
						if (this.awardCur == null)
						{
							this.awardCur = new List<AwardItem>();
						}
						AwardItem item5 = new AwardItem();
						// The fresh item is filled from the nested bytes before it is added to the
						// list.
						this.readMessage(d, item5);
						this.awardCur.Add(item5);
						break;
					case 6:
						this.intervalTime = d.readInt32();
						break;
					case 7:
						this.cnt = d.readInt32();
						break;
					case 8:
						this.maxCnt = d.readInt32();
						break;
					case 9:
						this.allTime = d.readInt32();
						break;
					default:
						// Unknown field numbers are skipped by the wire type in the low three
						// bits, so they are not carried into later writes.
						this.skipField(d, tag & 7u);
						break;
				}
			}
		}
	}
}

namespace MimeTec.Dragon.protocol
{
	using System.Collections.Generic;

	/// <summary>
	/// awardCur is a plain list field with no has flag, so it can be null as well as empty and
	/// callers must check both.
	/// </summary>
	public class IdleBossOnMap : Message, IExternalizable
	{
		public void  removeId()
		{
		}
		public bool hasId
		{
			get
			{
				return true;
			}
		}
		public string id
		{
			set
			{
			}
			get
			{
				return null;
			}
		}

		public void  removeGuestIndex()
		{
		}
		public bool hasGuestIndex
		{
			get
			{
				return true;
			}
		}
		public int guestIndex
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeNextTime()
		{
		}
		public bool hasNextTime
		{
			get
			{
				return true;
			}
		}
		public int nextTime
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeLastTime()
		{
		}
		public bool hasLastTime
		{
			get
			{
				return true;
			}
		}
		public int lastTime
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		/// <summary>
		/// Keep writeToBuffer and readExternal covering the same fields in the same order, or a
		/// round trip no longer matches.
		/// </summary>
		public List<AwardItem> awardCur;

		public void  removeIntervalTime()
		{
		}
		public bool hasIntervalTime
		{
			get
			{
				return true;
			}
		}
		public int intervalTime
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeCnt()
		{
		}
		public bool hasCnt
		{
			get
			{
				return true;
			}
		}
		public int cnt
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeMaxCnt()
		{
		}
		public bool hasMaxCnt
		{
			get
			{
				return true;
			}
		}
		public int maxCnt
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeAllTime()
		{
		}
		public bool hasAllTime
		{
			get
			{
				return true;
			}
		}
		public int allTime
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public override void  writeToBuffer(WritingBuffer d)
		{
		}

		public void  readExternal(IDataInput d)
		{
		}
	}
}

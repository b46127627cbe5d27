namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// canRecall is a plain field with no has flag or remove method, unlike the three counters, so
	/// it has no absent state and reads false until set.
	/// </summary>
	public class OneShopRecallInfo : Message, IExternalizable
	{
		public void  removeRecallRate()
		{
		}
		public bool hasRecallRate
		{
			get
			{
				return true;
			}
		}
		public int recallRate
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public bool canRecall;

		public void  removeRecallCount()
		{
		}
		public bool hasRecallCount
		{
			get
			{
				return true;
			}
		}
		public int recallCount
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeRecallNum()
		{
		}
		public bool hasRecallNum
		{
			get
			{
				return true;
			}
		}
		public int recallNum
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

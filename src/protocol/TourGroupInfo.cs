namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Any field added here needs its has and remove members plus matching handling in both
	/// writeToBuffer and readExternal.
	/// </summary>
	public class TourGroupInfo : Message, IExternalizable
	{
		public void  removeIndex()
		{
		}
		public bool hasIndex
		{
			get
			{
				return true;
			}
		}
		public int index
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeNumber()
		{
		}
		public bool hasNumber
		{
			get
			{
				return true;
			}
		}
		public int number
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

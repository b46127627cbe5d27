namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// All five fields follow the value, has and remove pattern, so a field change means editing
	/// writeToBuffer and readExternal together to keep the wire form in step.
	/// </summary>
	public class AchievementItem : Message, IExternalizable
	{
		public void  removeMaxValue()
		{
		}
		public bool hasMaxValue
		{
			get
			{
				return true;
			}
		}
		public int maxValue
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeType()
		{
		}
		public bool hasType
		{
			get
			{
				return true;
			}
		}
		public int type
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeNowValue()
		{
		}
		public bool hasNowValue
		{
			get
			{
				return true;
			}
		}
		public int nowValue
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public void  removeState()
		{
		}
		public bool hasState
		{
			get
			{
				return true;
			}
		}
		public int state
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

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
		public int id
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

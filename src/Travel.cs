namespace MimeTec.Dragon
{
	/// <summary>
	/// Not a Message, so it has no has flags or buffer methods. Only desc can be null; the ints
	/// always hold a number.
	/// </summary>
	public class Travel
	{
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

		public string desc
		{
			set
			{
			}
			get
			{
				return null;
			}
		}

		public int unlock_friend_cnts
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public int trave_time
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public int visit_friend_max
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public int deal_times
		{
			set
			{
			}
			get
			{
				return 0;
			}
		}

		public Travel()
		{
		}
	}
}

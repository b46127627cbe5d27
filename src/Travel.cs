/*
 * Plain data object whose six properties only store and return private fields, with no checks on
 * the values set.
 */
namespace MimeTec.Dragon
{
	public class Travel
	{
		private int _id;

		public int id
		{
			set
			{
				_id = value;
			}
			get
			{
				return _id;
			}
		}

		private string _desc;

		public string desc
		{
			set
			{
				_desc = value;
			}
			get
			{
				return _desc;
			}
		}

		private int _unlock_friend_cnts;

		public int unlock_friend_cnts
		{
			set
			{
				_unlock_friend_cnts = value;
			}
			get
			{
				return _unlock_friend_cnts;
			}
		}

		private int _trave_time;

		public int trave_time
		{
			set
			{
				_trave_time = value;
			}
			get
			{
				return _trave_time;
			}
		}

		private int _visit_friend_max;

		public int visit_friend_max
		{
			set
			{
				_visit_friend_max = value;
			}
			get
			{
				return _visit_friend_max;
			}
		}

		private int _deal_times;

		public int deal_times
		{
			set
			{
				_deal_times = value;
			}
			get
			{
				return _deal_times;
			}
		}

		/// <summary>
		/// Leaves every field at its default, zero for the integers and null for desc, until the
		/// properties are set.
		/// </summary>
		public Travel()
		{
		}
	}
}

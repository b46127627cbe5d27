/*
 * Indexes Rewardinfo records by their id, building one record from each IList row of the raw data.
 */
using System.Collections;
using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
	public class RewardLibrary
	{
		private Dictionary<int, Rewardinfo> _rewardList;

		public RewardLibrary(IList data)
		{
			_rewardList = new Dictionary<int, Rewardinfo>();
			foreach (IList row in data)
			{
				Rewardinfo info = new Rewardinfo(row);
				// A later row with the same id replaces the earlier one.
				_rewardList[info.id] = info;
			}
		}

		public Rewardinfo getRewardByID(int id)
		{
			// An unknown id throws KeyNotFoundException.
			return _rewardList[id];
		}
	}
}

using System.Collections.Generic;

namespace MimeTec.Dragon.librarys
{
	public class RewardLibrary
	{
		private Dictionary<int, Rewardinfo> _rewardList;

		/// <summary>
		/// An unknown id throws KeyNotFoundException, and there is no fallback entry.
		/// </summary>
		public Rewardinfo getRewardByID(int id)
		{
			return _rewardList[id];
		}
	}
}

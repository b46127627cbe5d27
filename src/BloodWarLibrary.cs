/*
 * Loads blood war mission rows into a list and answers lookups by linear search: by id, by act,
 * and along the chain each entry names through nextMissionId. Queries by mission id first resolve
 * the entry and then query again by its act, so an unknown id yields null, 0 or -1 rather than
 * another act's data.
 */
using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		public class BloodWarLibrary
		{
			public BloodWarLibrary(IList data)
			{
				bloodWarList = new List<LibBloodWarInfo>();
				foreach (IList row in data)
					bloodWarList.Add(new LibBloodWarInfo(row));
			}
			
			public LibBloodWarInfo getBloodWarInfoById(int id)
			{
				return bloodWarList.Find(info => info.id == id);
			}
			
			public LibBloodWarInfo getFristBloodWarInfoByActId(int actId)
			{
				// List.Find returns the first match, so if an act has several rows flagged
				// isFristMission, only the earliest in load order is used.
				return bloodWarList.Find(info => info.actId == actId && info.isFristMission);
			}
			
			public LibBloodWarInfo getFristBloodWarInfoByMissionId(int missionId)
			{
				LibBloodWarInfo info = getBloodWarInfoById(missionId);
				return info == null ? null : getFristBloodWarInfoByActId(info.actId);
			}
			
			public LibBloodWarInfo getNextBloodWarInfoById(int id)
			{
				LibBloodWarInfo info = getBloodWarInfoById(id);
				return info == null ? null : getBloodWarInfoById(info.nextMissionId);
			}
			
			public int getMissionCountByActId(int actId)
			{
				return bloodWarList.FindAll(info => info.actId == actId).Count;
			}
			
			public int getMissionCountByMissionId(int missionId)
			{
				LibBloodWarInfo info = getBloodWarInfoById(missionId);
				return info == null ? 0 : getMissionCountByActId(info.actId);
			}
			
			/// <summary>
			/// Returns an int position, not an entry: the mission's place in its act, counted from 0
			/// along the chain from the act's first mission; -1 when the chain does not reach it.
			/// </summary>
			public int getIndexByMissionId(int missionId)
			{
				LibBloodWarInfo info = getFristBloodWarInfoByMissionId(missionId);
				// The Count bound ends the walk when nextMissionId links loop without reaching
				// missionId. For example, in a chain 101 to 102 to 103, asking for 103 returns 2.
				for (int index = 0; info != null && index < bloodWarList.Count; index++)
				{
					if (info.id == missionId)
						return index;
					info = getBloodWarInfoById(info.nextMissionId);
				}
				return -1;
			}
			private List<LibBloodWarInfo> bloodWarList;
		}
		
	}
}
#pragma warning restore 1591

/*
 * Loads bonus point rows and looks them up by linear search: by id, giving the first match or
 * null, or by day, giving a new list that is empty when none match.
 */
using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		public class GirdBonusLibrary
		{
			public GirdBonusLibrary(IList data)
			{
				pointList = new List<GirdBonusPointInfo>();
				foreach (IList row in data)
					pointList.Add(new GirdBonusPointInfo(row));
			}
			
			public GirdBonusPointInfo getPointInfoById(int id)
			{
				return pointList.Find(info => info.id == id);
			}
			
			public List<GirdBonusPointInfo> getPointsByDay(int day)
			{
				return pointList.FindAll(info => info.day == day);
			}
			private List<GirdBonusPointInfo> pointList;
		}
		
	}
}
#pragma warning restore 1591

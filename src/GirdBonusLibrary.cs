using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		/// <summary>
		/// Table of GirdBonusPointInfo entries. Its only input is the row list given to the
		/// constructor.
		/// </summary>
		public class GirdBonusLibrary
		{
			public GirdBonusLibrary(IList data)
			{
			}
			
			public GirdBonusPointInfo getPointInfoById(int id)
			{
				return null;
			}
			
			/// <summary>
			/// Returns a List, while getPointInfoById returns a single entry.
			/// </summary>
			public List<GirdBonusPointInfo> getPointsByDay(int day)
			{
				return null;
			}
			private List<GirdBonusPointInfo> pointList;
		}
		
	}
}
#pragma warning restore 1591

using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		/// <summary>
		/// Table of LibBloodWarInfo entries. Its only input is the row list given to the
		/// constructor.
		/// </summary>
		public class BloodWarLibrary
		{
			public BloodWarLibrary(IList data)
			{
			}
			
			public LibBloodWarInfo getBloodWarInfoById(int id)
			{
				return null;
			}
			
			/// <summary>
			/// Keyed by act id, while the other lookups take an entry id or a mission id. Passing
			/// the wrong kind of id still compiles but reads the wrong key.
			/// </summary>
			public LibBloodWarInfo getFristBloodWarInfoByActId(int actId)
			{
				return null;
			}
			
			public LibBloodWarInfo getFristBloodWarInfoByMissionId(int missionId)
			{
				return null;
			}
			
			public LibBloodWarInfo getNextBloodWarInfoById(int id)
			{
				return null;
			}
			
			public int getMissionCountByActId(int actId)
			{
				return 0;
			}
			
			public int getMissionCountByMissionId(int missionId)
			{
				return 0;
			}
			
			/// <summary>
			/// Returns an int position, not an entry.
			/// </summary>
			public int getIndexByMissionId(int missionId)
			{
				return 0;
			}
			private List<LibBloodWarInfo> bloodWarList;
		}
		
	}
}
#pragma warning restore 1591

using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		public class EquipGiftLibrary
		{
			public EquipGiftLibrary(IList data)
			{
			}
			/// <summary>
			/// Exposed as a non-generic ArrayList, so callers must cast each element.
			/// </summary>
			public ArrayList list		{ get { return null; } }
			
			/// <summary>
			/// Both index getters take a position in the table, not an id.
			/// </summary>
			public EquipGiftInfo getEquipgiftinfoByIndex(int index)
			{
				return null;
			}
			
			public int getTypeByIndex(int index)
			{
				return 0;
			}
			/// <summary>
			/// Gift data and types are held in three separate collections rather than in one
			/// record.
			/// </summary>
			private ArrayList giftList;
			private List<EquipGiftInfo> equipGiftInfos;
			private List<int> typeList;
		}
		
	}
}
#pragma warning restore 1591

/*
 * Loads equipment gift rows once and keeps three parallel views: an untyped ArrayList, a typed
 * list and a list of each row's type. All three are in row order, so the same index addresses the
 * same row in each.
 */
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
				giftList = new ArrayList();
				equipGiftInfos = new List<EquipGiftInfo>();
				typeList = new List<int>();
				foreach (IList row in data)
				{
					EquipGiftInfo info = new EquipGiftInfo(row);
					giftList.Add(info);
					equipGiftInfos.Add(info);
					typeList.Add(info.type);
				}
			}
			/// <summary>
			/// Exposed as a non-generic ArrayList of EquipGiftInfo, so callers must cast each element.
			/// </summary>
			public ArrayList list		{ get { return giftList; } }
			
			public EquipGiftInfo getEquipgiftinfoByIndex(int index)
			{
				// An index out of range throws ArgumentOutOfRangeException from the List indexer
				// rather than returning null.
				return equipGiftInfos[index];
			}
			
			public int getTypeByIndex(int index)
			{
				return typeList[index];
			}
			private ArrayList giftList;
			private List<EquipGiftInfo> equipGiftInfos;
			private List<int> typeList;
		}
		
	}
}
#pragma warning restore 1591

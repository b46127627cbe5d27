using System.Collections.Generic;
using System.Collections;
using MimeTec.Dragon.protocol;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		
		/// <summary>
		/// Table of LibMagicZoneInfo entries. Its only input is the row list given to the
		/// constructor.
		/// </summary>
		public class MagicZoneLibrary
		{
			public MagicZoneLibrary(IList data)
			{
				magicZoneList = new List<LibMagicZoneInfo>();
				foreach (IList row in data)
					magicZoneList.Add(new LibMagicZoneInfo(row));
			}
			public LibMagicZoneInfo getMagicZoneInfoById(int id)
			{
				return magicZoneList.Find(info => info.id == id);
			}
			
			/// <summary>
			/// Takes an untyped ArrayList of Define.ELEMENT_TYPE_* ints, so the element type is not
			/// checked at compile time. Gives the zone whose elements are exactly those, or null.
			/// </summary>
			public LibMagicZoneInfo getMagicZoneInfoByElementList(ArrayList elements)
			{
				return magicZoneList.Find(info =>
				{
					bool[] has = { info.earth, info.fire, info.water, info.plant, info.metal, info.ice, info.electricity, info.dark };
					for (int i = 0; i < has.Length; i++)
					{
						if (has[i] != elements.Contains(Define.ELEMENT_TYPE_EARTH + i))
							return false;
					}
					return true;
				});
			}
			private List<LibMagicZoneInfo> magicZoneList;
		}
		
	}
}
#pragma warning restore 1591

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
			}
			public LibMagicZoneInfo getMagicZoneInfoById(int id)
			{
				return null;
			}
			
			/// <summary>
			/// Takes an untyped ArrayList, so the element type is not checked at compile time.
			/// </summary>
			public LibMagicZoneInfo getMagicZoneInfoByElementList(ArrayList elements)
			{
				return null;
			}
			private List<LibMagicZoneInfo> magicZoneList;
		}
		
	}
}
#pragma warning restore 1591

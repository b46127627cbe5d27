using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		/// <summary>
		/// Read-only view of one monster pack row. Every public member is a getter, so callers
		/// cannot change it after construction.
		/// </summary>
		public class LibMonsterPackInfo
		{
			public LibMonsterPackInfo(IList data)
			{
			}
			
			public Int32 id		{ get { return 0; } }
			/// <summary>
			/// A pack has exactly three fixed monster slots. A fourth would need a new property and
			/// a new backing field.
			/// </summary>
			public Int32 monsterId_1		{ get { return 0; } }
			public Int32 monsterId_2		{ get { return 0; } }
			public Int32 monsterId_3		{ get { return 0; } }
			public String name		{ get { return null; } }
			public Int32 level		{ get { return 0; } }
			public String head		{ get { return null; } }
			
			private int idValue;
			
			private int monsterId1Value;
			
			private int monsterId2Value;
			
			private int monsterId3Value;
			
			private String nameValue;
			
			private int levelValue;
			
			private String headValue;
			
		}
		
	}
}
#pragma warning restore 1591

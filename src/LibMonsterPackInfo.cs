using System;
using System.Collections;
using System.Collections.Generic;

#pragma warning disable 1591

namespace MimeTec.Dragon
{
	namespace librarys
	{
		/// <summary>
		/// View of one monster pack row. Every public member but smallID and subIds is a getter, so
		/// callers cannot change the row after construction.
		/// </summary>
		public class LibMonsterPackInfo
		{
			/// <summary>
			/// Columns: id, three monster ids, name, level, head, and an optional sub id (smallID).
			/// </summary>
			public LibMonsterPackInfo(IList data)
			{
				idValue = TypeConvert.parseInt(data[0]);
				monsterId1Value = TypeConvert.parseInt(data[1]);
				monsterId2Value = TypeConvert.parseInt(data[2]);
				monsterId3Value = TypeConvert.parseInt(data[3]);
				nameValue = TypeConvert.parseString(data[4]);
				levelValue = TypeConvert.parseInt(data[5]);
				headValue = TypeConvert.parseString(data[6]);
				if (data.Count > 7)
					smallID = TypeConvert.parseInt(data[7]);
			}
			
			/// <summary>
			/// The pack id; rows sharing it make one pack.
			/// </summary>
			public Int32 id		{ get { return idValue; } }
			/// <summary>
			/// A pack has exactly three fixed monster slots. A fourth would need a new property and
			/// a new backing field.
			/// </summary>
			public Int32 monsterId_1		{ get { return monsterId1Value; } }
			public Int32 monsterId_2		{ get { return monsterId2Value; } }
			public Int32 monsterId_3		{ get { return monsterId3Value; } }
			public String name		{ get { return nameValue; } }
			public Int32 level		{ get { return levelValue; } }
			public String head		{ get { return headValue; } }

			/// <summary>
			/// This row's sub id; the sub ids of later rows with the same id go to subIds.
			/// </summary>
			public int smallID;
			public readonly List<int> subIds = new List<int>();

			public void addSubId(int subId)
			{
				subIds.Add(subId);
			}
			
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

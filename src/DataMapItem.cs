using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		/// <summary>
		/// Map data record: a map id, a repeated list of day items and an optional begin time.
		/// </summary>
		public class DataMapItem : Message, IExternalizable
		{
			
			
			public DataMapItem()
			{
			}

			#region required int32 mapId = 1

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeMapId()
			{
			}
			public bool hasMapId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasMapIdValue; } }
public int mapId
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int mapIdValue;
				private bool hasMapIdValue;
			#endregion

			#region repeated .protocol.DataDayItem dataRecord = 2

			
			/// <summary>
			/// Starts null on a new instance, since it has no initializer and the constructor body
			/// is empty. Check it before iterating.
			/// </summary>
			public
						List<DataDayItem> dataRecord;
			#endregion

			#region optional int32 recordBeginTime = 3
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeRecordBeginTime()
			{
			}
			/// <summary>
			/// Presence is kept in its own flag. Read hasRecordBeginTime to tell an unset time from
			/// zero.
			/// </summary>
			public bool hasRecordBeginTime		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasRecordBeginTimeValue; } }
public int recordBeginTime
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int recordBeginTimeValue;
				private bool hasRecordBeginTimeValue;
			#endregion

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						override void writeToBuffer(WritingBuffer buffer)
			{
			}
			#region deserialization

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						void readExternal(IDataInput input)
			{
			}
			#endregion
		}
		#pragma warning restore 1591
	}
}

/*
 * Holds one map's record (a map id, a list of DataDayItem entries and an optional begin time) and
 * turns it to and from a tagged binary stream. Each scalar field has a presence flag that the
 * setter raises and the remove method clears. writeToBuffer emits only flagged fields plus one
 * record per list entry. readExternal fills the same fields through the setters, so every field it
 * reads comes back marked present.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		public class DataMapItem : Message, IExternalizable
		{
			
			
			public DataMapItem()
			{
			}

			#region required int32 mapId = 1

			/// <summary>
			/// Clears only the flag; mapIdValue keeps its last value, so mapId still returns it
			/// while writeToBuffer skips field 1.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeMapId()
			{
				this.hasMapIdValue = false;
			}
			public bool hasMapId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasMapIdValue; } }
public int mapId
			{
				get
				{
					return this.mapIdValue;
				}
				set
				{
					this.mapIdValue = value;
					this.hasMapIdValue = true;
				}
			}
			
				private int mapIdValue;
				private bool hasMapIdValue;
			#endregion

			#region repeated .protocol.DataDayItem dataRecord = 2

			
			public
						List<DataDayItem> dataRecord;
			#endregion

			#region optional int32 recordBeginTime = 3
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeRecordBeginTime()
			{
				this.hasRecordBeginTimeValue = false;
			}
			public bool hasRecordBeginTime		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasRecordBeginTimeValue; } }
public int recordBeginTime
			{
				get
				{
					return this.recordBeginTimeValue;
				}
				set
				{
					this.recordBeginTimeValue = value;
					this.hasRecordBeginTimeValue = true;
				}
			}
			
				private int recordBeginTimeValue;
				private bool hasRecordBeginTimeValue;
			#endregion

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						override void writeToBuffer(WritingBuffer buffer)
			{
				if (this.hasMapId)
				{
					this.writeTag(buffer, WireType.VARINT, 1u);
					this.writeInt32(buffer, this.mapId);
				}
				if (this.dataRecord != null)
				{
					// Each entry is written as its own field-2 record, so list order is kept and
					// an empty list writes nothing.
					foreach (DataDayItem item in this.dataRecord)
					{
						this.writeTag(buffer, WireType.LENGTH_DELIMITED, 2u);
						this.writeMessage(buffer, item);
					}
				}
				if (this.hasRecordBeginTime)
				{
					this.writeTag(buffer, WireType.VARINT, 3u);
					this.writeInt32(buffer, this.recordBeginTime);
				}
			}
			#region deserialization

			[MethodImpl(MethodImplOptions.NoInlining)]
public
						void readExternal(IDataInput input)
			{
				// Fields by the numbers above until tag 0 (the end of the input); other numbers are
				// skipped by their wire type.
				while (true)
				{
					uint tag = this.readTag(input);
					if (tag == 0u)
					{
						break;
					}
					// The field number sits above the tag's low three bits and the wire type in
					// them: a tag of 18 gives field 2 (18 >> 3) and wire type 2 (18 & 7).
					switch (tag >> 3)
					{
						case 1u:
							this.mapId = this.readInt32(input);
							break;
						case 2u:
							DataDayItem item = new DataDayItem();
							this.readMessage(input, item);
							// The list is created on the first entry, so it stays null when none arrives.
							if (this.dataRecord == null)
							{
								this.dataRecord = new List<DataDayItem>();
							}
							this.dataRecord.Add(item);
							break;
						case 3u:
							this.recordBeginTime = this.readInt32(input);
							break;
						default:
							this.skipField(input, tag & 7u);
							break;
					}
				}
			}
			#endregion
		}
		#pragma warning restore 1591
	}
}

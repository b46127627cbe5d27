/*
 * Holds one guest's record and converts it to and from tagged binary. Most scalars carry a
 * presence flag that the setter raises and a remove method clears, but starlevel and speed are
 * plain public fields with no flag. writeToBuffer emits fields in number order, skipping unflagged
 * ones and writing one field-8 record per NeedItem. readExternal assigns through the setters, so
 * any flagged field it reads counts as present.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		public class GuestInfo : Message, IExternalizable
		{
			
			
			public GuestInfo()
			{
			}

			#region required int32 id = 1

			/// <summary>
			/// Clears only the flag; idValue keeps its old value, so id still reads it while
			/// writeToBuffer leaves field 1 out.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeId()
			{
				this.hasIdValue = false;
			}
			public bool hasId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasIdValue; } }
public int id
			{
				get
				{
					return this.idValue;
				}
				// Any assignment, 0 included, marks the field present, so setting id to 0 still
				// writes field 1.
				set
				{
					this.idValue = value;
					this.hasIdValue = true;
				}
			}
			
				private int idValue;
				private bool hasIdValue;
			#endregion

			#region required int32 style = 2

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeStyle()
			{
				this.hasStyleValue = false;
			}
			public bool hasStyle		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasStyleValue; } }
public int style
			{
				get
				{
					return this.styleValue;
				}
				set
				{
					this.styleValue = value;
					this.hasStyleValue = true;
				}
			}
			
				private int styleValue;
				private bool hasStyleValue;
			#endregion

			#region required int32 starlevel = 3

			
			/// <summary>
			/// A plain field with no presence flag: it cannot be removed and is always written, so
			/// a value never assigned goes out as 0.
			/// </summary>
			public
						int starlevel;
			#endregion

			#region required int32 suittype = 4

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuittype()
			{
				this.hasSuittypeValue = false;
			}
			public bool hasSuittype		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuittypeValue; } }
public int suittype
			{
				get
				{
					return this.suittypeValue;
				}
				set
				{
					this.suittypeValue = value;
					this.hasSuittypeValue = true;
				}
			}
			
				private int suittypeValue;
				private bool hasSuittypeValue;
			#endregion

			#region required int32 speed = 5

			
			/// <summary>
			/// Like starlevel, it has no flag, so writeToBuffer sends field 5 every time, as 0 when
			/// never assigned.
			/// </summary>
			public
						int speed;
			#endregion

			#region required int32 typeid = 6

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeTypeid()
			{
				this.hasTypeidValue = false;
			}
			public bool hasTypeid		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasTypeidValue; } }
public int typeid
			{
				get
				{
					return this.typeidValue;
				}
				set
				{
					this.typeidValue = value;
					this.hasTypeidValue = true;
				}
			}
			
				private int typeidValue;
				private bool hasTypeidValue;
			#endregion

			#region optional int32 pathId = 7
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removePathId()
			{
				this.hasPathIdValue = false;
			}
			public bool hasPathId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasPathIdValue; } }
public int pathId
			{
				get
				{
					return this.pathIdValue;
				}
				set
				{
					this.pathIdValue = value;
					this.hasPathIdValue = true;
				}
			}
			
				private int pathIdValue;
				private bool hasPathIdValue;
			#endregion

			#region repeated .protocol.NeedItem needitem = 8

			
			/// <summary>
			/// Null until assigned or until readExternal meets a field-8 record; writeToBuffer
			/// treats null and an empty list the same, writing nothing.
			/// </summary>
			public
						List<NeedItem> needitem;
			#endregion

			#region optional int32 specialType = 9
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSpecialType()
			{
				this.hasSpecialTypeValue = false;
			}
			public bool hasSpecialType		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSpecialTypeValue; } }
public int specialType
			{
				get
				{
					return this.specialTypeValue;
				}
				set
				{
					this.specialTypeValue = value;
					this.hasSpecialTypeValue = true;
				}
			}
			
				private int specialTypeValue;
				private bool hasSpecialTypeValue;
			#endregion

			#region optional int32 successBuy = 10
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuccessBuy()
			{
				this.hasSuccessBuyValue = false;
			}
			public bool hasSuccessBuy		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuccessBuyValue; } }
public int successBuy
			{
				get
				{
					return this.successBuyValue;
				}
				set
				{
					this.successBuyValue = value;
					this.hasSuccessBuyValue = true;
				}
			}
			
				private int successBuyValue;
				private bool hasSuccessBuyValue;
			#endregion

			#region optional int32 successExp = 11
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuccessExp()
			{
				this.hasSuccessExpValue = false;
			}
			public bool hasSuccessExp		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuccessExpValue; } }
public int successExp
			{
				get
				{
					return this.successExpValue;
				}
				set
				{
					this.successExpValue = value;
					this.hasSuccessExpValue = true;
				}
			}
			
				private int successExpValue;
				private bool hasSuccessExpValue;
			#endregion

			/// <summary>
			/// Fields are written in ascending number order, each after a tag carrying its number
			/// and wire type; the int fields use VARINT.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
public
						override void writeToBuffer(WritingBuffer buffer)
			{
				if (this.hasId)
				{
					this.writeTag(buffer, WireType.VARINT, 1u);
					this.writeInt32(buffer, this.id);
				}
				if (this.hasStyle)
				{
					this.writeTag(buffer, WireType.VARINT, 2u);
					this.writeInt32(buffer, this.style);
				}
				// Field 3 is sent on every write, even when 0, since starlevel has no flag to
				// test.
				this.writeTag(buffer, WireType.VARINT, 3u);
				this.writeInt32(buffer, this.starlevel);
				if (this.hasSuittype)
				{
					this.writeTag(buffer, WireType.VARINT, 4u);
					this.writeInt32(buffer, this.suittype);
				}
				// As with field 3, speed has no flag, so field 5 goes out on every write.
				this.writeTag(buffer, WireType.VARINT, 5u);
				this.writeInt32(buffer, this.speed);
				if (this.hasTypeid)
				{
					this.writeTag(buffer, WireType.VARINT, 6u);
					this.writeInt32(buffer, this.typeid);
				}
				if (this.hasPathId)
				{
					this.writeTag(buffer, WireType.VARINT, 7u);
					this.writeInt32(buffer, this.pathId);
				}
				if (this.needitem != null)
				{
					// One field-8 record per entry, in list order; readExternal appends them back
					// in the order received.
					foreach (NeedItem item in this.needitem)
					{
						this.writeTag(buffer, WireType.LENGTH_DELIMITED, 8u);
						this.writeMessage(buffer, item);
					}
				}
				if (this.hasSpecialType)
				{
					this.writeTag(buffer, WireType.VARINT, 9u);
					this.writeInt32(buffer, this.specialType);
				}
				if (this.hasSuccessBuy)
				{
					this.writeTag(buffer, WireType.VARINT, 10u);
					this.writeInt32(buffer, this.successBuy);
				}
				if (this.hasSuccessExp)
				{
					this.writeTag(buffer, WireType.VARINT, 11u);
					this.writeInt32(buffer, this.successExp);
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
					// The field number sits above the tag's low three bits: a tag of 88 gives
					// field 11 (88 >> 3) and wire type 0 (88 & 7).
					switch (tag >> 3)
					{
						case 1u:
							// Assigned through the setter, so hasId becomes true; if a field
							// repeats in the input, its last value wins.
							this.id = this.readInt32(input);
							break;
						case 2u:
							this.style = this.readInt32(input);
							break;
						case 3u:
							// starlevel and speed are assigned directly, and with no flag a read 0
							// cannot be told apart from a missing field.
							this.starlevel = this.readInt32(input);
							break;
						case 4u:
							this.suittype = this.readInt32(input);
							break;
						case 5u:
							this.speed = this.readInt32(input);
							break;
						case 6u:
							this.typeid = this.readInt32(input);
							break;
						case 7u:
							this.pathId = this.readInt32(input);
							break;
						case 8u:
							NeedItem item = new NeedItem();
							this.readMessage(input, item);
							// The list is created on the first entry, so it stays null when none arrives.
							if (this.needitem == null)
							{
								this.needitem = new List<NeedItem>();
							}
							this.needitem.Add(item);
							break;
						case 9u:
							this.specialType = this.readInt32(input);
							break;
						case 10u:
							this.successBuy = this.readInt32(input);
							break;
						case 11u:
							this.successExp = this.readInt32(input);
							break;
						default:
							// Unknown field numbers are passed over using the wire type from the
							// tag's low three bits, so fields this class does not know do not stop
							// the read.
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

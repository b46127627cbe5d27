using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	namespace protocol
	{
		#pragma warning disable 1591
		
		
		/// <summary>
		/// Protocol message. Each region names the field label, type and tag number. Tags must stay
		/// unchanged, or peers decode fields into the wrong slots.
		/// </summary>
		public class GuestInfo : Message, IExternalizable
		{
			
			
			public GuestInfo()
			{
			}

			#region required int32 id = 1

			/// <summary>
			/// NoInlining makes the JIT always emit a real call for these members instead of
			/// folding them into callers.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeId()
			{
			}
			/// <summary>
			/// Presence comes from a separate flag, not from the value. Read hasId to tell an unset
			/// id from zero.
			/// </summary>
			public bool hasId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasIdValue; } }
public int id
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int idValue;
				private bool hasIdValue;
			#endregion

			#region required int32 style = 2

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeStyle()
			{
			}
			public bool hasStyle		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasStyleValue; } }
public int style
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int styleValue;
				private bool hasStyleValue;
			#endregion

			#region required int32 starlevel = 3

			
			/// <summary>
			/// Marked required but held as a plain public field with no presence flag. An unset
			/// value cannot be told apart from zero.
			/// </summary>
			public
						int starlevel;
			#endregion

			#region required int32 suittype = 4

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuittype()
			{
			}
			public bool hasSuittype		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuittypeValue; } }
public int suittype
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int suittypeValue;
				private bool hasSuittypeValue;
			#endregion

			#region required int32 speed = 5

			
			/// <summary>
			/// Same as starlevel: a public field with no presence flag.
			/// </summary>
			public
						int speed;
			#endregion

			#region required int32 typeid = 6

			[MethodImpl(MethodImplOptions.NoInlining)]
public void removeTypeid()
			{
			}
			public bool hasTypeid		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasTypeidValue; } }
public int typeid
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int typeidValue;
				private bool hasTypeidValue;
			#endregion

			#region optional int32 pathId = 7
			
				/// <summary>
				/// Optional fields use the same value-plus-flag pattern as the required ones.
				/// </summary>
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removePathId()
			{
			}
			public bool hasPathId		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasPathIdValue; } }
public int pathId
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int pathIdValue;
				private bool hasPathIdValue;
			#endregion

			#region repeated .protocol.NeedItem needitem = 8

			
			/// <summary>
			/// Has no initializer and the constructor is empty, so this list is null on a new
			/// instance until it is assigned.
			/// </summary>
			public
						List<NeedItem> needitem;
			#endregion

			#region optional int32 specialType = 9
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSpecialType()
			{
			}
			public bool hasSpecialType		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSpecialTypeValue; } }
public int specialType
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int specialTypeValue;
				private bool hasSpecialTypeValue;
			#endregion

			#region optional int32 successBuy = 10
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuccessBuy()
			{
			}
			public bool hasSuccessBuy		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuccessBuyValue; } }
public int successBuy
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int successBuyValue;
				private bool hasSuccessBuyValue;
			#endregion

			#region optional int32 successExp = 11
			
				[MethodImpl(MethodImplOptions.NoInlining)]
public void removeSuccessExp()
			{
			}
			public bool hasSuccessExp		{ [MethodImpl(MethodImplOptions.NoInlining)] get { return this.hasSuccessExpValue; } }
public int successExp
			{
				get
				{
					return 0;
				}
				set
				{
				}
			}
			
				private int successExpValue;
				private bool hasSuccessExpValue;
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

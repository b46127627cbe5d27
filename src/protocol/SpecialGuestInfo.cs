/*
 * Holds five optional integers for a special guest and encodes them as VARINT fields 1 to 5. Each
 * integer is paired with a Set flag: assigning through the property turns the flag on, the remove
 * method clears flag and value, and writeToBuffer sends only flagged fields in numeric order.
 * readExternal reads tags until a zero tag, picks the field by tag >> 3 and assigns through the
 * same setters, so decoded values count as present.
 */
using MimeTec.Dragon;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon.protocol
{
	public class SpecialGuestInfo : Message, IExternalizable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SpecialGuestInfo()
		{
		}

		/// <summary>
		/// After removal index reads 0 and field 1 is left out of the output until index is
		/// assigned again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIndex()
		{
			this.indexSet = false;
			this.indexValue = 0;
		}

		public bool hasIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.indexSet;
			}
		}

		public int index
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.indexValue;
			}

			// Sets the flag even for 0, so an explicit index of 0 is still sent.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.indexValue = value;
				this.indexSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeStyle()
		{
			this.styleSet = false;
			this.styleValue = 0;
		}

		public bool hasStyle
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.styleSet;
			}
		}

		public int style
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.styleValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.styleValue = value;
				this.styleSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeMapId()
		{
			this.mapIdSet = false;
			this.mapIdValue = 0;
		}

		public bool hasMapId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mapIdSet;
			}
		}

		public int mapId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.mapIdValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.mapIdValue = value;
				this.mapIdSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeStarLvl()
		{
			this.starLvlSet = false;
			this.starLvlValue = 0;
		}

		public bool hasStarLvl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.starLvlSet;
			}
		}

		public int starLvl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.starLvlValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.starLvlValue = value;
				this.starLvlSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeState()
		{
			this.stateSet = false;
			this.stateValue = 0;
		}

		public bool hasState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.stateSet;
			}
		}

		public int state
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.stateValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.stateValue = value;
				this.stateSet = true;
			}
		}

		/// <summary>
		/// All five values are written with writeInt32 under a VARINT tag; with no flag set the
		/// output is empty. These numbers must stay equal to the case labels in readExternal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.indexSet)
			{
				this.writeTag(d, WireType.VARINT, 1u);
				d.writeInt32(this.indexValue);
			}
			if (this.styleSet)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this.styleValue);
			}
			if (this.mapIdSet)
			{
				this.writeTag(d, WireType.VARINT, 3u);
				d.writeInt32(this.mapIdValue);
			}
			if (this.starLvlSet)
			{
				this.writeTag(d, WireType.VARINT, 4u);
				d.writeInt32(this.starLvlValue);
			}
			if (this.stateSet)
			{
				this.writeTag(d, WireType.VARINT, 5u);
				d.writeInt32(this.stateValue);
			}
		}

		/// <summary>
		/// Existing values are not cleared first, so fields missing from the input keep what they
		/// had, and a field number seen twice keeps its last value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void readExternal(IDataInput d)
		{
			while (true)
			{
				uint tag = this.readTag(d);
				if (tag == 0u)
				{
					break;
				}
				// A tag of 40 gives 40 >> 3 = 5, the state field, and 40 & 7 = 0 as its wire-type
				// bits.
				switch (tag >> 3)
				{
					case 1:
						this.index = d.readInt32();
						break;
					case 2:
						this.style = d.readInt32();
						break;
					case 3:
						this.mapId = d.readInt32();
						break;
					case 4:
						this.starLvl = d.readInt32();
						break;
					case 5:
						this.state = d.readInt32();
						break;
					default:
						// Field numbers above 5, or a field number of 0 with non-zero low bits
						// such as tag 2, go to skipField with only tag & 7.
						this.skipField(d, tag & 7u);
						break;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSupported()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target, uint first, uint second)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target, int value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Forward(object target)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ForwardInt32(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target, uint value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static uint ForwardUInt32(object target)
		{
			return 0u;
		}

		/// <summary>
		/// Each value's presence is decided by the flag that follows it, never by the value itself.
		/// </summary>
		private int indexValue;

		private bool indexSet;

		private int styleValue;

		private bool styleSet;

		private int mapIdValue;

		private bool mapIdSet;

		private int starLvlValue;

		private bool starLvlSet;

		private int stateValue;

		/// <summary>
		/// Turned on only by the state setter, which readExternal also uses for field 5.
		/// </summary>
		private bool stateSet;
	}
}

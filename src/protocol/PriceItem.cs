/*
 * Holds seven optional price-related values, six integers and one flag, encoded as numbered VARINT
 * fields 1 to 7, along with four plain public fields outside that encoding. Each encoded value has
 * its own Set flag: the property setter turns it on, the remove method clears both flag and value,
 * and writeToBuffer emits only fields whose flag is on. readExternal reads tags until a zero tag,
 * selects the field by tag >> 3 and assigns through the setters, so every decoded field becomes
 * present.
 */
using MimeTec.Dragon;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon.protocol
{
	public class PriceItem : Message, IExternalizable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PriceItem()
		{
		}

		/// <summary>
		/// Resets the value as well as the flag, so pricetype reads 0 afterwards and hasPricetype
		/// is false until the next assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removePricetype()
		{
			this.pricetypeSet = false;
			this.pricetypeValue = 0;
		}

		public bool hasPricetype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.pricetypeSet;
			}
		}

		public int pricetype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.pricetypeValue;
			}

			// A price type of 0 assigned here is still sent, because presence comes from
			// pricetypeSet, not from the value.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.pricetypeValue = value;
				this.pricetypeSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeSellprice()
		{
			this.sellpriceSet = false;
			this.sellpriceValue = 0;
		}

		public bool hasSellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sellpriceSet;
			}
		}

		public int sellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sellpriceValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sellpriceValue = value;
				this.sellpriceSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeSystemsellprice()
		{
			this.systemsellpriceSet = false;
			this.systemsellpriceValue = 0;
		}

		public bool hasSystemsellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.systemsellpriceSet;
			}
		}

		public int systemsellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.systemsellpriceValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.systemsellpriceValue = value;
				this.systemsellpriceSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeRose()
		{
			this.roseSet = false;
			this.roseValue = 0;
		}

		public bool hasRose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.roseSet;
			}
		}

		public int rose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.roseValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.roseValue = value;
				this.roseSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeTimeSecond()
		{
			this.timeSecondSet = false;
			this.timeSecondValue = 0;
		}

		public bool hasTimeSecond
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.timeSecondSet;
			}
		}

		public int timeSecond
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.timeSecondValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.timeSecondValue = value;
				this.timeSecondSet = true;
			}
		}

		/// <summary>
		/// islock is the one bool field; removal makes it read false and drops field 6 from the
		/// output.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIslock()
		{
			this.islockSet = false;
			this.islockValue = false;
		}

		public bool hasIslock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.islockSet;
			}
		}

		public bool islock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.islockValue;
			}

			// Assigning false marks the field present, so field 6 is written with false instead of
			// being omitted.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.islockValue = value;
				this.islockSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeGuest()
		{
			this.guestSet = false;
			this.guestValue = 0;
		}

		public bool hasGuest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.guestSet;
			}
		}

		public int guest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.guestValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.guestValue = value;
				this.guestSet = true;
			}
		}

		/// <summary>
		/// Every field goes out under a VARINT tag, with writeBool for islock and writeInt32 for
		/// the other six, in field-number order; with no flag set nothing is written. The field
		/// numbers must match the case labels in readExternal, and the four public fields at the
		/// end of the class are never written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.pricetypeSet)
			{
				this.writeTag(d, WireType.VARINT, 1u);
				d.writeInt32(this.pricetypeValue);
			}
			if (this.sellpriceSet)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this.sellpriceValue);
			}
			if (this.systemsellpriceSet)
			{
				this.writeTag(d, WireType.VARINT, 3u);
				d.writeInt32(this.systemsellpriceValue);
			}
			if (this.roseSet)
			{
				this.writeTag(d, WireType.VARINT, 4u);
				d.writeInt32(this.roseValue);
			}
			if (this.timeSecondSet)
			{
				this.writeTag(d, WireType.VARINT, 5u);
				d.writeInt32(this.timeSecondValue);
			}
			if (this.islockSet)
			{
				this.writeTag(d, WireType.VARINT, 6u);
				d.writeBool(this.islockValue);
			}
			if (this.guestSet)
			{
				this.writeTag(d, WireType.VARINT, 7u);
				d.writeInt32(this.guestValue);
			}
		}

		/// <summary>
		/// Starts from the current state rather than a cleared one, so fields absent from the input
		/// keep earlier values, and a repeated field number leaves its last value.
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
				// For a tag of 48, 48 >> 3 = 6 selects islock and 48 & 7 = 0 is the wire-type
				// part.
				switch (tag >> 3)
				{
					case 1:
						this.pricetype = d.readInt32();
						break;
					case 2:
						this.sellprice = d.readInt32();
						break;
					case 3:
						this.systemsellprice = d.readInt32();
						break;
					case 4:
						this.rose = d.readInt32();
						break;
					case 5:
						this.timeSecond = d.readInt32();
						break;
					case 6:
						this.islock = d.readBool();
						break;
					case 7:
						this.guest = d.readInt32();
						break;
					default:
						// Field numbers other than 1 to 7, such as 8, are handed to skipField with
						// just the wire-type bits.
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
		internal static void Forward(object target, bool value)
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
		internal static void Forward(object target, object first, object second)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ForwardBoolean(object target)
		{
			return true;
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
        /// Each value has a paired Set flag after it; the flag, not the value, decides presence.
        /// </summary>
        private int pricetypeValue;

        private bool pricetypeSet;

        private int sellpriceValue;

        private bool sellpriceSet;

        private int systemsellpriceValue;

        private bool systemsellpriceSet;

        private int roseValue;

        private bool roseSet;

        private int timeSecondValue;

        private bool timeSecondSet;

        private bool islockValue;

        private bool islockSet;

        private int guestValue;

        private bool guestSet;

        /// <summary>
        /// typeId, price, materialIds and materialNum are plain public fields with no presence
        /// flag; writeToBuffer and readExternal ignore them, so their values do not travel through
        /// the encoded form.
        /// </summary>
        public int typeId;

        public int price;

        /// <summary>
        /// Both lists start as null, since neither the constructor nor an initializer creates them.
        /// </summary>
        public List<int> materialIds;

        public List<int> materialNum;
	}
}

using MimeTec.Dragon;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Uses the same value-plus-Set-flag layout as the other messages. islock is the only bool
	/// among the optional fields.
	/// </summary>
	public class PriceItem : Message, IExternalizable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PriceItem()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removePricetype()
		{
		}

		public bool hasPricetype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int pricetype
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeSellprice()
		{
		}

		public bool hasSellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int sellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeSystemsellprice()
		{
		}

		public bool hasSystemsellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int systemsellprice
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeRose()
		{
		}

		public bool hasRose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int rose
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeTimeSecond()
		{
		}

		public bool hasTimeSecond
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int timeSecond
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIslock()
		{
		}

		public bool hasIslock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public bool islock
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeGuest()
		{
		}

		public bool hasGuest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int guest
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 0;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		/// <summary>
		/// Overrides the Message write path. readExternal below is the matching read side from
		/// IDataInput.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void writeToBuffer(WritingBuffer d)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void readExternal(IDataInput d)
		{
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

        /// <summary>
        /// islockValue starts false, which looks the same as an explicit false, so only islockSet
        /// tells the two apart.
        /// </summary>
        private bool islockValue;

        private bool islockSet;

        private int guestValue;

        private bool guestSet;

        /// <summary>
        /// typeId, price and the two lists are plain public fields with no Set flag and no has or
        /// remove member.
        /// </summary>
        public int typeId;

        public int price;

        /// <summary>
        /// Starts null because the constructor creates no list, so a list must be assigned before
        /// anything is added.
        /// </summary>
        public List<int> materialIds;

        /// <summary>
        /// Also null until assigned. No code in this class keeps its length in step with
        /// materialIds.
        /// </summary>
        public List<int> materialNum;
	}
}

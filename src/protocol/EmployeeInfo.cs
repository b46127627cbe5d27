using MimeTec.Dragon;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Int and bool fields use a value plus a Set flag. The string fields id, name, uid, headUrl
	/// and startTime have no flag beside them.
	/// </summary>
	public class EmployeeInfo : Message, IExternalizable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmployeeInfo()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeId()
		{
		}

		public bool hasId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public string id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeLevel()
		{
		}

		public bool hasLevel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int level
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
		public void removeName()
		{
		}

		public bool hasName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public string name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeFriend()
		{
		}

		public bool hasFriend
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public bool friend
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
		public void removeUid()
		{
		}

		public bool hasUid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public string uid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeHeadUrl()
		{
		}

		public bool hasHeadUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public string headUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeRemainTime()
		{
		}

		public bool hasRemainTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int remainTime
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
		public void removeActionTime()
		{
		}

		public bool hasActionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int actionTime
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
		public void removeJob()
		{
		}

		public bool hasJob
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int job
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
		public void removeStartTime()
		{
		}

		public bool hasStartTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		/// <summary>
		/// startTime is a string while remainTime and actionTime are ints, so it must be parsed
		/// before any comparison with them.
		/// </summary>
		public string startTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return null;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeIndex()
		{
		}

		public bool hasIndex
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		/// <summary>
		/// index and state share names with fields in SpecialGuestInfo, but each class keeps its
		/// own storage.
		/// </summary>
		public int index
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
		public void removeGender()
		{
		}

		public bool hasGender
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int gender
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
		public void removeState()
		{
		}

		public bool hasState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return true;
			}
		}

		public int state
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
		internal static void Forward(object target, object value)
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
		internal static object ForwardObject(object target)
		{
			return null;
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
		/// The string fields start null because the constructor assigns nothing.
		/// </summary>
		private string idValue;

		private int levelValue;

		private bool levelSet;

		private string nameValue;

		/// <summary>
		/// friendValue starts false, which looks the same as an explicit false, so only friendSet
		/// tells the two apart.
		/// </summary>
		private bool friendValue;

		private bool friendSet;

		private string uidValue;

		private string headUrlValue;

		private int remainTimeValue;

		private bool remainTimeSet;

		private int actionTimeValue;

		private bool actionTimeSet;

		private int jobValue;

		private bool jobSet;

		private string startTimeValue;

		private int indexValue;

		private bool indexSet;

		private int genderValue;

		private bool genderSet;

		private int stateValue;

		private bool stateSet;
	}
}

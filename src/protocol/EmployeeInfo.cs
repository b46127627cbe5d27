/*
 * Holds thirteen optional fields describing an employee and converts them to and from a tagged
 * binary stream in the style of protocol buffers. Each string field counts as present when its
 * backing value is non-null; each number or flag has a separate Set flag that its property setter
 * turns on and its remove method turns off. writeToBuffer emits a tag and value for every present
 * field, in field-number order 1 to 13. readExternal reverses this by reading tags until one is
 * zero and assigning through the same setters, so decoded fields are marked present.
 */
using MimeTec.Dragon;
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon.protocol
{
	public class EmployeeInfo : Message, IExternalizable
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EmployeeInfo()
		{
		}

		/// <summary>
		/// Clearing to null is all removal needs, since hasId and writeToBuffer treat a null id as
		/// absent; assigning id = null has the same effect.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeId()
		{
			this.idValue = null;
		}

		public bool hasId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.idValue != null;
			}
		}

		public string id
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.idValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.idValue = value;
			}
		}

		/// <summary>
		/// Clears the flag so hasLevel turns false and writeToBuffer skips field 2, and resets the
		/// value so level reads 0 afterwards rather than the old number.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeLevel()
		{
			this.levelSet = false;
			this.levelValue = 0;
		}

		public bool hasLevel
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levelSet;
			}
		}

		public int level
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.levelValue;
			}

			// Marks the field present even for 0, so level = 0 is still written as field 2,
			// whereas a never-set level is left out.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.levelValue = value;
				this.levelSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeName()
		{
			this.nameValue = null;
		}

		public bool hasName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nameValue != null;
			}
		}

		public string name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nameValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.nameValue = value;
			}
		}

		/// <summary>
		/// Both the flag and the value go back to false, so a removed friend reads false and is not
		/// sent.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeFriend()
		{
			this.friendSet = false;
			this.friendValue = false;
		}

		public bool hasFriend
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.friendSet;
			}
		}

		public bool friend
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.friendValue;
			}

			// Setting false still counts as present: writeToBuffer then emits field 4 with false
			// instead of omitting it.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.friendValue = value;
				this.friendSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeUid()
		{
			this.uidValue = null;
		}

		public bool hasUid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.uidValue != null;
			}
		}

		public string uid
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.uidValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.uidValue = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeHeadUrl()
		{
			this.headUrlValue = null;
		}

		public bool hasHeadUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.headUrlValue != null;
			}
		}

		public string headUrl
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.headUrlValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.headUrlValue = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeRemainTime()
		{
			this.remainTimeSet = false;
			this.remainTimeValue = 0;
		}

		public bool hasRemainTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.remainTimeSet;
			}
		}

		public int remainTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.remainTimeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.remainTimeValue = value;
				this.remainTimeSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeActionTime()
		{
			this.actionTimeSet = false;
			this.actionTimeValue = 0;
		}

		public bool hasActionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.actionTimeSet;
			}
		}

		public int actionTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.actionTimeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.actionTimeValue = value;
				this.actionTimeSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeJob()
		{
			this.jobSet = false;
			this.jobValue = 0;
		}

		public bool hasJob
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.jobSet;
			}
		}

		public int job
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.jobValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.jobValue = value;
				this.jobSet = true;
			}
		}

		/// <summary>
		/// startTime is carried as a string, so like id, name, uid and headUrl it uses null for
		/// absence rather than a separate flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeStartTime()
		{
			this.startTimeValue = null;
		}

		public bool hasStartTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.startTimeValue != null;
			}
		}

		public string startTime
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.startTimeValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.startTimeValue = value;
			}
		}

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

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.indexValue = value;
				this.indexSet = true;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void removeGender()
		{
			this.genderSet = false;
			this.genderValue = 0;
		}

		public bool hasGender
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.genderSet;
			}
		}

		public int gender
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.genderValue;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.genderValue = value;
				this.genderSet = true;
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
		/// Each block writes a tag built from the field number and wire type, then the value with
		/// the matching writer: LENGTH_DELIMITED with writeString for the five string fields,
		/// VARINT with writeInt32 or writeBool for the rest. Absent fields produce no bytes, so an
		/// object with nothing set writes nothing. The numbers 1 to 13 here must stay equal to the
		/// case labels in readExternal, or a written field would be read into the wrong property or
		/// skipped.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void writeToBuffer(WritingBuffer d)
		{
			if (this.idValue != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 1u);
				d.writeString(this.idValue);
			}
			if (this.levelSet)
			{
				this.writeTag(d, WireType.VARINT, 2u);
				d.writeInt32(this.levelValue);
			}
			if (this.nameValue != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 3u);
				d.writeString(this.nameValue);
			}
			if (this.friendSet)
			{
				this.writeTag(d, WireType.VARINT, 4u);
				d.writeBool(this.friendValue);
			}
			if (this.uidValue != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 5u);
				d.writeString(this.uidValue);
			}
			if (this.headUrlValue != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 6u);
				d.writeString(this.headUrlValue);
			}
			if (this.remainTimeSet)
			{
				this.writeTag(d, WireType.VARINT, 7u);
				d.writeInt32(this.remainTimeValue);
			}
			if (this.actionTimeSet)
			{
				this.writeTag(d, WireType.VARINT, 8u);
				d.writeInt32(this.actionTimeValue);
			}
			if (this.jobSet)
			{
				this.writeTag(d, WireType.VARINT, 9u);
				d.writeInt32(this.jobValue);
			}
			if (this.startTimeValue != null)
			{
				this.writeTag(d, WireType.LENGTH_DELIMITED, 10u);
				d.writeString(this.startTimeValue);
			}
			if (this.indexSet)
			{
				this.writeTag(d, WireType.VARINT, 11u);
				d.writeInt32(this.indexValue);
			}
			if (this.genderSet)
			{
				this.writeTag(d, WireType.VARINT, 12u);
				d.writeInt32(this.genderValue);
			}
			if (this.stateSet)
			{
				this.writeTag(d, WireType.VARINT, 13u);
				d.writeInt32(this.stateValue);
			}
		}

		/// <summary>
		/// Does not clear earlier values first, so a field missing from the input keeps whatever
		/// the object held before; if a field number appears twice, the later value replaces the
		/// earlier one.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void readExternal(IDataInput d)
		{
			while (true)
			{
				uint tag = this.readTag(d);
				// The loop has no other break, so reading continues until readTag yields 0.
				if (tag == 0u)
				{
					break;
				}
				// The field number sits above the low three bits: a tag of 26 gives 26 >> 3 = 3,
				// which is name, and 26 & 7 = 2 as its wire-type bits.
				switch (tag >> 3)
				{
					case 1:
						this.id = this.readString(d);
						break;
					case 2:
						// Reading through the property setter, not the backing field, is what
						// turns levelSet on, so decoded numbers are sent again by writeToBuffer.
						this.level = d.readInt32();
						break;
					case 3:
						this.name = this.readString(d);
						break;
					case 4:
						this.friend = d.readBool();
						break;
					case 5:
						this.uid = this.readString(d);
						break;
					case 6:
						this.headUrl = this.readString(d);
						break;
					case 7:
						this.remainTime = d.readInt32();
						break;
					case 8:
						this.actionTime = d.readInt32();
						break;
					case 9:
						this.job = d.readInt32();
						break;
					case 10:
						this.startTime = this.readString(d);
						break;
					case 11:
						this.index = d.readInt32();
						break;
					case 12:
						this.gender = d.readInt32();
						break;
					case 13:
						this.state = d.readInt32();
						break;
					default:
						// Any field number outside 1 to 13, such as 14, goes to skipField with
						// just the wire-type bits, tag & 7, which say how the unread value is laid
						// out; its field number is dropped.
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
		/// Null stands for absent; this and the other string fields have no separate flag.
		/// </summary>
		private string idValue;

		private int levelValue;

		/// <summary>
		/// levelSet, not levelValue, decides whether field 2 is present; the value alone cannot
		/// tell an unset level from 0.
		/// </summary>
		private bool levelSet;

		private string nameValue;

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

		/// <summary>
		/// Set by the state setter and cleared by removeState; writeToBuffer emits field 13 only
		/// while this is true.
		/// </summary>
		private bool stateSet;
	}
}

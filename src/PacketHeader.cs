/*
 * Holds the three values that begin a packet, a signed length, an unsigned id and an unsigned type
 * code, and moves them to and from a data stream. Read and Write handle the same fields in the
 * same order, so a header written by Write reads back unchanged through Read. Id and type code can
 * be set from outside, while length changes only through Read.
 */
using System.Runtime.CompilerServices;

namespace MimeTec.Dragon
{
	internal class PacketHeader
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public uint GetId()
		{
			return this.id;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetId(uint value)
		{
			this.id = value;
		}

		public uint type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.typeCode;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.typeCode = value;
			}
		}

		/// <summary>
		/// length has only this getter, so outside code cannot set it directly: Read sets it, and a
		/// writer fills the four bytes Write leaves at the header's start once the body is written.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public int GetLength()
		{
			return this.length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PacketHeader()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Read(IDataInput d)
		{
			// Length comes first, then id, then type code; Write must keep this same order, or
			// every field after the first mismatch would land in the wrong member.
			this.length = d.readInt();
			this.id = d.readUnsignedInt();
			this.typeCode = d.readUnsignedInt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Write(IDataOutput d)
		{
			// Writes whatever length currently holds, which is 0 for a header that was never
			// filled by Read.
			d.writeInt(this.length);
			d.writeUnsignedInt(this.id);
			d.writeUnsignedInt(this.typeCode);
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
		internal static void Forward(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ForwardInt32(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ushort ForwardUInt16(object target)
		{
			return 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target, short value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target, int value)
		{
		}

		/// <summary>
		/// Stays 0 from construction until Read assigns it.
		/// </summary>
		private int length;

		private uint id;

		private uint typeCode;
	}
}

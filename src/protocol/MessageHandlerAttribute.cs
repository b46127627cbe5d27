using System;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Marks a message class with its packet id; the two bool flags and the second id are kept as
	/// given. CMessageHandler marks messages the client handles, SMessageHandler those it sends.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public abstract class MessageHandlerAttribute : Attribute
	{
		public readonly int id;
		public readonly bool flag1;
		public readonly bool flag2;
		public readonly int id2;

		protected MessageHandlerAttribute(int id, bool flag1, bool flag2, int id2)
		{
			this.id = id;
			this.flag1 = flag1;
			this.flag2 = flag2;
			this.id2 = id2;
		}
	}

	public class CMessageHandlerAttribute : MessageHandlerAttribute
	{
		public CMessageHandlerAttribute(int id, bool flag1, bool flag2, int id2) : base(id, flag1, flag2, id2)
		{
		}
	}

	public class SMessageHandlerAttribute : MessageHandlerAttribute
	{
		public SMessageHandlerAttribute(int id, bool flag1, bool flag2, int id2) : base(id, flag1, flag2, id2)
		{
		}
	}
}

using System;
using System.Collections.Generic;
using System.Reflection;

namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Creates the message class for a packet id: the class whose CMessageHandler or
	/// SMessageHandler attribute carries that id.
	/// </summary>
	public static class PkgFactory
	{
		private static Dictionary<int, Type> types;

		/// <summary>
		/// A new instance of the class for pid, or null when no class has that id.
		/// </summary>
		public static IExternalizable create(int pid)
		{
			if (types == null)
			{
				Dictionary<int, Type> found = new Dictionary<int, Type>();
				foreach (Type type in typeof(PkgFactory).Assembly.GetTypes())
				{
					MessageHandlerAttribute attr = (MessageHandlerAttribute)Attribute.GetCustomAttribute(type, typeof(MessageHandlerAttribute));
					if (attr != null)
					{
						found[attr.id] = type;
					}
				}
				types = found;
			}
			Type pkgType;
			return types.TryGetValue(pid, out pkgType) ? (IExternalizable)Activator.CreateInstance(pkgType) : null;
		}
	}
}

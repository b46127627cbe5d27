namespace MimeTec.Dragon.protocol
{
	/// <summary>
	/// Creates the message class for a packet id: the class whose CMessageHandler or
	/// SMessageHandler attribute carries that id.
	/// </summary>
	public static class PkgFactory
	{
		private static PkgMap map;

		/// <summary>
		/// A new instance of the class for pid, or null when no class has that id.
		/// </summary>
		public static IExternalizable create(int pid)
		{
			if (map == null)
			{
				map = new ProtocolMgr().GetPkgMap();
			}
			return map.GetPkg((uint)pid);
		}
	}
}

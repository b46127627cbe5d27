using System;
using System.Diagnostics;

namespace MimeTec.Dragon
{
	/// <summary>
	/// Traces errors that the code notes and goes on from.
	/// </summary>
	public static class Spirit
	{
		public static void traceEx(Exception e)
		{
			Trace.WriteLine(e);
		}
	}
}

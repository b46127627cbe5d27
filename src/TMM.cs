/*
 * Sets the Windows clock from a DateTime: Revise copies each part of the DateTime into a
 * SYSTEMTIME and passes it by reference to the Kernel32 SetLocalTime call, returning that call's
 * success flag.
 */
namespace MimeTec.Dragon
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>Represents a SYSTEMTIME structure</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct SYSTEMTIME
	{
		/// <summary>
		/// These fields must keep this order and the ushort type, because the struct goes to
		/// Kernel32 with sequential layout.
		/// </summary>
		public ushort wYear;
		public ushort wMonth;
		public ushort wDayOfWeek;
		public ushort wDay;
		public ushort wHour;
		public ushort wMinute;
		public ushort wSecond;
		public ushort wMiliseconds;
	}
	public class TMM
	{
		[DllImport("Kernel32.dll")]
		public static extern bool SetSystemTime(ref SYSTEMTIME st);

		[DllImport("Kernel32.dll")]
		public static extern bool SetLocalTime(ref SYSTEMTIME st);
		[DllImport("Kernel32.dll")]
		public static extern void GetSystemTime(ref SYSTEMTIME st);

		[DllImport("Kernel32.dll")]
		public static extern void GetLocalTime(ref SYSTEMTIME st);

		/// <summary>
		/// Revise the specified Time.
		/// </summary>
		/// <param name="time">Time.</param>
		public static bool Revise(DateTime time)
		{
			// time is local time, so the local clock is set.
			SYSTEMTIME st = new SYSTEMTIME();
			st.wYear = (ushort)time.Year;
			st.wMonth = (ushort)time.Month;
			// DayOfWeek counts from Sunday as 0, the same base SYSTEMTIME uses.
			st.wDayOfWeek = (ushort)time.DayOfWeek;
			st.wDay = (ushort)time.Day;
			st.wHour = (ushort)time.Hour;
			st.wMinute = (ushort)time.Minute;
			st.wSecond = (ushort)time.Second;
			st.wMiliseconds = (ushort)time.Millisecond;
			return SetLocalTime(ref st);
		}
	}
}

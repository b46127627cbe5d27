using System;
using System.Runtime.InteropServices;

namespace MimeTec
{
	/// <summary>
	/// Wrapper around the native utlis.dll. Each extern binds to the export of the same name with
	/// the stdcall convention. The library loads on the first call, and a missing DLL or export
	/// throws only at that point.
	/// </summary>
	public static class Utils
	{
        public const int softcode = 1000003;
        public static string vipCode = "";
        /// <summary>
        /// p0 is a C# long, which is 64 bits, so the native side must take a 64-bit integer to keep
        /// the stack balanced.
        /// </summary>
        [DllImport("utlis.dll", CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr jiami(long p0, IntPtr p1, IntPtr p2);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int jisuank(IntPtr p0);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int IdCheck();

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void Ksyanzheng();

        /// <summary>
        /// Returned IntPtr values point into native memory. Turning them into strings is left to
        /// the caller.
        /// </summary>
        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr reguser(IntPtr p0, IntPtr p1, IntPtr p2);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr cpay(IntPtr p0, IntPtr p1);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr goin(IntPtr p0, IntPtr p1, IntPtr p2);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr dapi(IntPtr p0);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern IntPtr viewinfo(IntPtr p0);

		public static bool VipCheck()
		{
			return true;
		}
		
		public static string Encrypt(long param1, string param2, string param3)
		{
            return null;
		}

		public static int getGTK(string param1)
		{
			return 0;
		}
		
		public static string RegUser(string param1, string param2, string param3)
		{
			return null;
		}
		
		public static string CPay(string param1, string param2)
		{
			return null;
		}
		
		public static string Goin(string param1, string param2, string param3)
		{
			return null;
		}
		
		public static string DAPI(string param1)
		{
			return null;
		}
		
		public static string ViewInfo(string param1)
		{
			return null;
		}
		
		public static void SaveCodeCfg(string param1, string param2, string param3)
		{
		}
	}
}

/*
 * Wraps stdcall functions exported by utlis.dll behind static methods that take and return managed
 * strings. Most wrappers go through Call, which copies each string into unmanaged ANSI memory and
 * invokes the native function with those pointers. It then reads the returned pointer back as an
 * ANSI string and frees the copies. getGTK follows the same copy-and-free pattern by hand but
 * returns the native int. VipCheck runs Ksyanzheng before IdCheck on every check. SaveCodeCfg
 * writes a file in the application's base directory.
 */
using System;
using System.Runtime.InteropServices;

namespace MimeTec
{
	public static class Utils
	{
        public const int softcode = 1000003;
        public static string vipCode = "";
        /// <summary>
        /// Each extern is bound on its first call; if utlis.dll cannot be loaded then, the call
        /// throws DllNotFoundException, and a missing export throws EntryPointNotFoundException.
        /// </summary>
        [DllImport("utlis.dll", CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr jiami(long p0, IntPtr p1, IntPtr p2);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int jisuank(IntPtr p0);

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern int IdCheck();

        [DllImport("utlis.dll", CallingConvention = CallingConvention.StdCall)]
		public static extern void Ksyanzheng();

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
			Ksyanzheng();
			// Only a result of exactly 1 counts as true; 0, -1 or any other value gives false.
			return IdCheck() == 1;
		}
		
		public static string Encrypt(long param1, string param2, string param3)
		{
			// param1 goes to the native call as a plain long; only the two strings are copied to
			// unmanaged memory.
			return Call(p => jiami(param1, p[0], p[1]), param2, param3);
		}

		public static int getGTK(string param1)
		{
			IntPtr p = Marshal.StringToHGlobalAnsi(param1);
			try
			{
				return jisuank(p);
			}
			finally
			{
				// Runs even when jisuank throws, so the copied string is always released.
				Marshal.FreeHGlobal(p);
			}
		}
		
		public static string RegUser(string param1, string param2, string param3)
		{
			return Call(p => reguser(p[0], p[1], p[2]), param1, param2, param3);
		}
		
		public static string CPay(string param1, string param2)
		{
			return Call(p => cpay(p[0], p[1]), param1, param2);
		}
		
		public static string Goin(string param1, string param2, string param3)
		{
			return Call(p => goin(p[0], p[1], p[2]), param1, param2, param3);
		}
		
		public static string DAPI(string param1)
		{
			return Call(p => dapi(p[0]), param1);
		}
		
		public static string ViewInfo(string param1)
		{
			return Call(p => viewinfo(p[0]), param1);
		}
		
		/// <summary>
		/// Keeps the three values, one a line, in code.cfg beside the program.
		/// </summary>
		public static void SaveCodeCfg(string param1, string param2, string param3)
		{
			// WriteAllLines replaces any existing file; a null argument becomes an empty line.
			System.IO.File.WriteAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "code.cfg"), new string[] { param1, param2, param3 });
		}

		/// <summary>
		/// Hands the strings to a native call as ANSI copies, frees them after it, and reads its
		/// answer back; the answer's memory stays the library's.
		/// </summary>
		private static string Call(Func<IntPtr[], IntPtr> call, params string[] args)
		{
			// The array starts as all IntPtr.Zero, so if a copy throws partway, freeing the
			// untouched slots does nothing.
			IntPtr[] p = new IntPtr[args.Length];
			try
			{
				for (int i = 0; i < args.Length; i++)
				{
					// A null argument gives IntPtr.Zero, so the native side receives a null
					// pointer for it.
					p[i] = Marshal.StringToHGlobalAnsi(args[i]);
				}
				// A null pointer returned by the native call becomes a null string.
				return Marshal.PtrToStringAnsi(call(p));
			}
			finally
			{
				foreach (IntPtr q in p)
				{
					Marshal.FreeHGlobal(q);
				}
			}
		}
	}
}

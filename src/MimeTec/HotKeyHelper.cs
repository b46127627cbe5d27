using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MimeTec
{
    public class HotKeyHelper
    {
        public class HotKey
        {
            public int modi;

            public int key;

            public HotKey()
            {
            }

            public HotKey(int modifiers, int keyCode)
            {
            }

            public override string ToString()
            {
                return null;
            }
        }

        /// <summary>
        /// Values combine with bitwise OR, so Ctrl | Shift is 6.
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }

        /// <summary>
        /// Returns false on failure, and SetLastError lets Marshal.GetLastWin32Error give the
        /// reason.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int hotKeyId, int modifiers, int vkey);

        /// <summary>
        /// hWnd and hotKeyId must match the RegisterHotKey call being undone.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int hotKeyId);
    }
}

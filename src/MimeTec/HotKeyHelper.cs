/*
 * Describes a global hot key as a modifier bit mask plus a key code, renders it as readable text,
 * and exposes the user32 functions that register and release such a key combination for a window
 * handle under an id chosen by the caller.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MimeTec
{
    public class HotKeyHelper
    {
        public class HotKey
        {
            /// <summary>
            /// Bit mask of KeyModifiers values, so several modifiers combine with bitwise OR.
            /// </summary>
            public int modi;

            public int key;

            public HotKey()
            {
            }

            public HotKey(int modifiers, int keyCode)
            {
                modi = modifiers;
                key = keyCode;
            }

            /// <summary>
            /// Names the modifiers, then the key: Ctrl | Shift with F1 reads "Ctrl+Shift+F1".
            /// </summary>
            public override string ToString()
            {
                string text = "";
                if ((modi & (int)KeyModifiers.Ctrl) != 0)
                {
                    text += "Ctrl+";
                }
                if ((modi & (int)KeyModifiers.Shift) != 0)
                {
                    text += "Shift+";
                }
                if ((modi & (int)KeyModifiers.Alt) != 0)
                {
                    text += "Alt+";
                }
                if ((modi & (int)KeyModifiers.WindowsKey) != 0)
                {
                    text += "Win+";
                }
                // The key code is named through the Windows Forms Keys enum, after any modifier
                // prefixes.
                return text + ((Keys)key).ToString();
            }
        }

        /// <summary>
        /// The values match the Win32 MOD_ALT, MOD_CONTROL, MOD_SHIFT and MOD_WIN flags, so a mask
        /// built from them can be passed straight to RegisterHotKey.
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
        /// SetLastError lets a failed call be explained through Marshal.GetLastWin32Error. A
        /// successful registration is released with UnregisterHotKey using the same window and id.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int hotKeyId, int modifiers, int vkey);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int hotKeyId);
    }
}

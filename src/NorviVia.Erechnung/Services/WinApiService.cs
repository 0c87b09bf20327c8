/*
 * Declares the user32 and comctl32 calls and message constants used to subclass host controls, and
 * finds a descendant window by its class name.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NorviVia.Erechnung.Services
{
    public static class WinApiService
    {
        public const int WM_LBUTTONDOWN = 0x201;
        public const int WM_LBUTTONUP = 0x202;

        public const int MK_LBUTTON = 0x1;
        /// <summary>
        /// Main sets this bit in synthetic clicks to tell them apart from real ones.
        /// </summary>
        public const int MK_XBUTTON1 = 0x0020;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("comctl32.dll", SetLastError = true)]
        public static extern bool SetWindowSubclass(IntPtr hWnd, SUBCLASSPROC pfnSubclass, UIntPtr uIdSubclass, UIntPtr dwRefData);

        [DllImport("comctl32.dll", SetLastError = true)]
        public static extern IntPtr DefSubclassProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Signature of the comctl32 subclass callback; HandleUserInteractionsWndProc matches it.
        /// </summary>
        public delegate IntPtr SUBCLASSPROC(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam, UIntPtr uIdSubclass, UIntPtr dwRefData);

        [DllImport("user32.dll")]
        public static extern bool EnumChildWindows(IntPtr hWndParent, EnumChildProc lpEnumFunc, IntPtr lParam);
        public delegate bool EnumChildProc(IntPtr hWnd, IntPtr lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        /// <summary>
        /// EnumChildWindows visits descendants at every depth. The first window whose class name
        /// equals className exactly, case included, is returned, and IntPtr.Zero when none matches.
        /// </summary>
        public static IntPtr GetSubWindowHandleByClassName(IntPtr parentHandle, string className)
        {
            var foundHwnd = IntPtr.Zero;
            EnumChildWindows(parentHandle, delegate (IntPtr hWnd, IntPtr lParam)
            {
                // Room for 255 characters plus the terminator; longer class names are cut off and
                // cannot match.
                var classText = new StringBuilder(256);
                GetClassName(hWnd, classText, classText.Capacity);

                if (classText.ToString() != className)
                {
                    // continue enum
                    return true;
                }

                foundHwnd = hWnd;

                // stop enum
                return false;
            }, IntPtr.Zero);

            return foundHwnd;
        }
    }
}

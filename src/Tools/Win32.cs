using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalroRex.Tools {
    /// <summary>
    /// Reads the desktop through user32.dll: the window in front, top-level and child windows,
    /// their titles, classes, processes and screen rectangles, and a progress bar's position.
    /// </summary>
    public static class Win32 {
        public const string ProgressBarClass = "msctls_progress32";
        private const uint PBM_GETRANGE = 0x0407;
        private const uint PBM_GETPOS = 0x0408;

        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        private struct RECT {
            public int Left, Top, Right, Bottom;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        public static extern bool IsWindowVisible(IntPtr hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int maxCount);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount);

        [DllImport("user32.dll")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc callback, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumChildWindows(IntPtr parent, EnumWindowsProc callback, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        public static string WindowTitle(IntPtr hWnd) {
            StringBuilder text = new StringBuilder(512);
            GetWindowText(hWnd, text, text.Capacity);
            return text.ToString();
        }

        public static string WindowClass(IntPtr hWnd) {
            StringBuilder className = new StringBuilder(256);
            GetClassName(hWnd, className, className.Capacity);
            return className.ToString();
        }

        /// <summary>
        /// The name of the process that owns the window, or "" when that process has ended.
        /// </summary>
        public static string ProcessName(IntPtr hWnd) {
            uint processId;
            GetWindowThreadProcessId(hWnd, out processId);
            try {
                using (Process process = Process.GetProcessById((int) processId)) {
                    return process.ProcessName;
                }
            } catch (ArgumentException) {
                return "";
            } catch (InvalidOperationException) {
                return "";
            }
        }

        public static List<IntPtr> TopLevelWindows() {
            List<IntPtr> windows = new List<IntPtr>();
            EnumWindows((hWnd, lParam) => { windows.Add(hWnd); return true; }, IntPtr.Zero);
            return windows;
        }

        /// <summary>
        /// The first visible window of the given class among the parent's children, or
        /// IntPtr.Zero when there is none.
        /// </summary>
        public static IntPtr FindVisibleChild(IntPtr parent, string className) {
            IntPtr found = IntPtr.Zero;
            EnumChildWindows(parent, (hWnd, lParam) => {
                if (IsWindowVisible(hWnd) && WindowClass(hWnd) == className) {
                    found = hWnd;
                    return false;
                }
                return true;
            }, IntPtr.Zero);
            return found;
        }

        public static Rectangle WindowRectangle(IntPtr hWnd) {
            RECT rect;
            GetWindowRect(hWnd, out rect);
            return Rectangle.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }

        /// <summary>
        /// A progress bar's position, and the range it moves in.
        /// </summary>
        public static int ProgressBarPosition(IntPtr progressBar, out int minimum, out int maximum) {
            // wParam TRUE asks for the low limit, FALSE for the high one.
            minimum = (int) SendMessage(progressBar, PBM_GETRANGE, (IntPtr) 1, IntPtr.Zero);
            maximum = (int) SendMessage(progressBar, PBM_GETRANGE, IntPtr.Zero, IntPtr.Zero);
            return (int) SendMessage(progressBar, PBM_GETPOS, IntPtr.Zero, IntPtr.Zero);
        }
    }
}

/*
 * Declares P/Invoke entry points for ReleaseCapture and SendMessage in user32.dll, so managed code
 * can hand a mouse drag over to Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace MainForm
{
    /// <summary>
    /// 拖动无边框窗体所用的 user32 函数
    /// </summary>
    public static class Win32
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}

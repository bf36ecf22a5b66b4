/*
 * Win32 window constants and imports for sending and posting messages and repositioning windows;
 * handles are int for the message calls but IntPtr for SetWindowPos, so HWND_* values must be
 * wrapped in IntPtr there.
 */
using System;
using System.Runtime.InteropServices;

namespace PokerUI
{
	internal class User32
	{
		public const int CS_VREDRAW = 0x0001;
		public const int CS_HREDRAW = 0x0002;
		public const int CS_SAVEBITS = 0x0800;

		public const int WS_CLIPSIBLINGS = 0x04000000;
		/// <summary>
		/// 0x80000000 exceeds int.MaxValue, so unchecked reinterprets it as int.MinValue while
		/// keeping the same bit pattern.
		/// </summary>
		public const int WS_POPUP = unchecked((int)0x80000000);

		public const int WS_EX_TOOLWINDOW = 0x00000080;

		public const int WS_EX_TOPMOST = 0x00000008;

		public const int HWND_BOTTOM = 1;
		public const int HWND_NOTOPMOST = -2;
		public const int HWND_TOP = 0;
		public const int HWND_TOPMOST = -1;

		public const int WM_COMMAND = 0x0111;
		public const int WM_CLOSE = 0x0010;
		public const int WM_USER = 0x0400;

		public const int SWP_NOSIZE = 0x0001;
		public const int SWP_NOMOVE = 0x0002;
		public const int SWP_NOZORDER = 0x0004;
		public const int SWP_NOREDRAW = 0x0008;
		public const int SWP_NOACTIVATE = 0x0010;
		public const int SWP_FRAMECHANGED = 0x0020;
		public const int SWP_SHOWWINDOW = 0x0040;
		public const int SWP_HIDEWINDOW = 0x0080;
		public const int SWP_NOCOPYBITS = 0x0100;
		public const int SWP_NOOWNERZORDER = 0x0200;
		public const int SWP_NOSENDCHANGING = 0x0400;
		
		/// <summary>
		/// These alias earlier flags: SWP_DRAWFRAME equals SWP_FRAMECHANGED and SWP_NOREPOSITION
		/// equals SWP_NOOWNERZORDER, so combining either pair sets no extra bit.
		/// </summary>
		public const int SWP_DRAWFRAME = 0x0020;
		public const int SWP_NOREPOSITION = 0x0200;
		public const int SWP_DEFERERASE = 0x2000;
		public const int SWP_ASYNCWINDOWPOS = 0x4000;

		public const int WM_CAPTURECHANGED = 0x0215;

		/// <summary>
		/// SendMessageW waits for the target window to handle the message and returns its result,
		/// while PostMessageW queues the message and returns at once.
		/// </summary>
		[DllImport (@"USER32.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int SendMessageW(int hWnd, int Message, int wParam, int lParam);
		[DllImport (@"USER32.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int PostMessageW(int hWnd, int Message, int wParam, int lParam);
		[DllImport (@"USER32.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, IntPtr X,  IntPtr Y,  IntPtr cx,  IntPtr cy, 
		    UIntPtr uFlags);

		private User32() {}
	}
}

/*
 * Import of ShellExecuteW with SW_SHOW; parameters and directory are IntPtr so callers can pass
 * IntPtr.Zero for none, and results above 32 mean success.
 */
using System;
using System.Runtime.InteropServices;

namespace PokerUI
{
	internal class Shell32
	{
		public const int SW_SHOW = 5;

		[DllImport (@"SHELL32.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern IntPtr ShellExecuteW(IntPtr hwnd, string lpOperation, string lpFile, 
			IntPtr lpParameters, IntPtr lpDirectory, int nShowCmd);

		private Shell32() {}
	}
}

/*
 * Wraps two path functions that write into a caller-supplied buffer: each wrapper allocates room
 * for MAX_PATH UTF-16 characters, calls the import, converts the result and frees the buffer, and
 * returns an empty string when the call reports failure.
 */
using System;
using System.Runtime.InteropServices;

namespace PokerUI
{
	internal class Shlwapi
	{
		public const int FILE_ATTRIBUTE_DIRECTORY = 0x00000010;
		public const int FILE_ATTRIBUTE_NORMAL = 0x00000080;
		public const int MAX_PATH = 260;

		[DllImport (@"SHLWAPI.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int PathRelativePathToW (IntPtr pszPath, String pszFrom, int dwAttrFrom, String pszTo, int dwAttrTo);
		[DllImport (@"SHLWAPI.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int PathCanonicalizeW (IntPtr lpszDst, String lpszSrc);

		protected Shlwapi() {}

		public static string PathRelativePathTo(string pszFrom, bool isFromDirectory,
			string pszTo, bool isToDirectory)
		{
			string path = "";
			// 260 characters at 2 bytes each, plus 2 for the terminator, gives 522 bytes.
			IntPtr mempPath = Marshal.AllocCoTaskMem(MAX_PATH * 2 + 2);
			if (mempPath != IntPtr.Zero)
			{
				// The directory or normal attribute tells the API whether each end of the path is
				// a folder; a zero return leaves path empty.
				if (0 != PathRelativePathToW(mempPath, pszFrom, isFromDirectory ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL,
					pszTo, isToDirectory ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL))
					path = Marshal.PtrToStringAuto(mempPath);
				Marshal.FreeCoTaskMem(mempPath);
			}

			return path;
		}

		public static string PathCanonicalize(string lpszSrc)
		{
			string path = "";
			IntPtr mempPath = Marshal.AllocCoTaskMem(MAX_PATH * 2 + 2);
			if (mempPath != IntPtr.Zero)
			{
				if (0 != PathCanonicalizeW(mempPath, lpszSrc))
					path = Marshal.PtrToStringAuto(mempPath);
				Marshal.FreeCoTaskMem(mempPath);
			}

			return path;
		}
	}
}

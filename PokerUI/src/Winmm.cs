/*
 * PlaySoundW import and its flags, which are OR-ed into fdwSound; SND_SYNC is 0, so it means the
 * absence of SND_ASYNC rather than a bit of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace PokerUI
{
	internal class Winmm
	{
		public const int SND_SYNC       = 0;
		public const int SND_ASYNC      = 1;
		public const int SND_NODEFAULT  = 2;
		public const int SND_MEMORY     = 4;
		public const int SND_LOOP       = 8;
		public const int SND_NOSTOP     = 16;
		public const int SND_NOWAIT     = 8192;
		public const int SND_ALIAS      = 65536;
		public const int SND_ALIAS_ID   = 1114112;
		public const int SND_FILENAME   = 131072;
		/// <summary>
		/// SND_RESOURCE and SND_ALIAS_ID each set more than one bit, so test for them by masking
		/// with the whole value and comparing for equality.
		/// </summary>
		public const int SND_RESOURCE   = 262148;
		public const int SND_PURGE      = 64;
		public const int SND_APPLICATION= 128;

		[DllImport (@"WINMM.DLL", CharSet=CharSet.Unicode, SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern int PlaySoundW(string pszSound, IntPtr hmod, int fdwSound);

		private Winmm() {}
	}
}

/*
 * Carries the window handle passed with a capture change, which the card pop-up raises when
 * capture moves to another window.
 */
using System;

namespace PokerUI
{
	/// <summary>
	/// Summary description for CaptureChangedEventArgs.
	/// </summary>
	public class CaptureChangedEventArgs : EventArgs
	{
		private IntPtr handle;
		public CaptureChangedEventArgs(IntPtr handle)
		{
			this.handle = handle;
		}
		public IntPtr Handle
		{
			set
			{
				this.handle = value;
			}
			get
			{
				return this.handle;
			}
		}
	}
}

using System;

namespace PokerProfileBuilder.UI.ExtendedDataGrid
{
	/// <summary>
	/// The row a grid's current cell left and the row it moved to.
	/// </summary>
	public class CurrentRowChangedEventArgs : EventArgs
	{
		private int oldRowNumber;
		private int newRowNumber;

		public CurrentRowChangedEventArgs(int oldRowNumber, int newRowNumber)
		{
			this.oldRowNumber = oldRowNumber;
			this.newRowNumber = newRowNumber;
		}

		public int OldRowNumber
		{
			get { return oldRowNumber; }
		}

		public int NewRowNumber
		{
			get { return newRowNumber; }
		}
	}
}

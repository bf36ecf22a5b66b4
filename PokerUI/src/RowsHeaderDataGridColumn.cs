namespace PokerUI
{
	/// <summary>
	/// Read-only column of the row headers (the players count of each row): a DataGridColumn
	/// with no seat, which draws the cell value as text.
	/// </summary>
	public class RowsHeaderDataGridColumn : DataGridColumn
	{
		public RowsHeaderDataGridColumn()
		{
		}
	}
}

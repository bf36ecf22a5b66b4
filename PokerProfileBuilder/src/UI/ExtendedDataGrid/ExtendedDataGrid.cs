using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace PokerProfileBuilder.UI.ExtendedDataGrid
{
	/// <summary>
	/// Base of the editor's grids: a DataGrid showing Table, with one row object per grid row in
	/// Rows, that raises CurrentRowChanged when the current cell moves to another row.
	/// </summary>
	public class ExtendedDataGrid : System.Windows.Forms.DataGrid
	{
		#region Rows
		/// <summary>
		/// The row objects; an index outside the list gives null.
		/// </summary>
		public class RowList : ArrayList
		{
			public override object this[int index]
			{
				get { return index >= 0 && index < Count ? base[index] : null; }
				set { base[index] = value; }
			}
		}
		#endregion

		#region Data
		private RowList rows = new RowList();
		private DataTable table = new DataTable("Rows");
		private DataGridTableStyle tableStyle = new DataGridTableStyle();
		private int currentRowNumber = 0;
		#endregion

		#region Events
		public event CurrentRowChangedEventHandler CurrentRowChanged = null;
		#endregion

		public ExtendedDataGrid()
		{
			tableStyle.MappingName = table.TableName;
			tableStyle.RowHeadersVisible = false;
			TableStyles.Add(tableStyle);
			CaptionVisible = false;
			// Row objects are found by the grid's row index, so the rows keep the order they were added in.
			AllowSorting = false;
			tableStyle.AllowSorting = false;
			// Rows come only from the grid's owner, so the table view allows no new or deleted rows.
			table.DefaultView.AllowNew = false;
			table.DefaultView.AllowDelete = false;
			DataSource = table;
		}

		#region Public properties
		public RowList Rows
		{
			get { return rows; }
		}

		protected DataTable Table
		{
			get { return table; }
		}
		#endregion

		/// <summary>
		/// Adds a table column of the given type shown by columnStyle under headerText.
		/// </summary>
		protected void AddColumn(string name, Type type, string headerText, int width, DataGridColumnStyle columnStyle)
		{
			table.Columns.Add(name, type);
			columnStyle.MappingName = name;
			columnStyle.HeaderText = headerText;
			columnStyle.Width = width;
			tableStyle.GridColumnStyles.Add(columnStyle);
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);

			int oldRowNumber = currentRowNumber;
			currentRowNumber = CurrentRowIndex;
			if (oldRowNumber != currentRowNumber && CurrentRowChanged != null)
			{
				CurrentRowChanged(this, new CurrentRowChangedEventArgs(oldRowNumber, currentRowNumber));
			}
		}
	}
}

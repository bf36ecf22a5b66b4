using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerUI
{
	/// <summary>
	/// Column of one table type in the auto-load settings grid. It draws the profile name as
	/// text and edits a cell with the combo box shared by all columns: Edit puts the combo over
	/// the cell with the cell's profile selected, and the combo's owner writes the choice back.
	/// </summary>
	public class SettingsDataGridColumn : DataGridColumn
	{
		private ComboBox editor;

		private int editRow = -1;

		public SettingsDataGridColumn(ComboBox editor)
		{
			this.editor = editor;
		}

		/// <summary>
		/// The row being edited, or -1 while the combo is not over a cell of this column.
		/// </summary>
		public int EditRow
		{
			get { return editRow; }
		}

		/// <summary>
		/// Tag and selection are set while EditRow is still -1, so selecting the cell's own value
		/// is not taken as a change.
		/// </summary>
		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			editRow = -1;
			editor.Tag = this;
			editor.Location = bounds.Location;
			editor.Width = bounds.Width;
			editor.SelectedIndex = editor.Items.IndexOf(Convert.ToString(GetColumnValueAtRow(source, rowNum)));
			editRow = rowNum;
			editor.Visible = cellIsVisible;
			editor.BringToFront();
		}

		protected override void Abort(int rowNum)
		{
			Commit(null, rowNum);
			Invalidate();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			editor.Visible = false;
			editRow = -1;
			return true;
		}
	}
}

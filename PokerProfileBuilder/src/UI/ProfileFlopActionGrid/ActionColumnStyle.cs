using System.Drawing;
using System.Windows.Forms;
using PokerProfile.Data;

namespace PokerProfileBuilder.UI.ProfileFlopActionGrid
{
	/// <summary>
	/// A pot-state column of an action grid. It shows each row's Action as text and edits it with a
	/// drop-down list of the actions ActionList offers for the round, the row's position and the
	/// column's pot state.
	/// </summary>
	public class ActionColumnStyle : DataGridTextBoxColumn
	{
		private RoundTypes round;
		private PositionTypes[] positions;
		private PotStateTypes potState;
		private ComboBox comboBox = new ComboBox();
		private CurrencyManager editSource = null;
		private int editRowNum = -1;

		public ActionColumnStyle(RoundTypes round, PositionTypes[] positions, PotStateTypes potState)
		{
			this.round = round;
			this.positions = positions;
			this.potState = potState;
			comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBox.Visible = false;
			comboBox.SelectionChangeCommitted += new System.EventHandler(comboBox_SelectionChangeCommitted);
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			editSource = null;
			if (comboBox.Parent == null)
			{
				DataGridTableStyle.DataGrid.Controls.Add(comboBox);
			}
			comboBox.Items.Clear();
			comboBox.Items.AddRange(ActionList.GetActionList(new Combination(round, positions[rowNum], potState)).ToArray());
			comboBox.SelectedItem = GetColumnValueAtRow(source, rowNum);
			comboBox.Bounds = bounds;
			comboBox.Visible = cellIsVisible && !readOnly && comboBox.Items.Count > 0;
			if (comboBox.Visible)
			{
				comboBox.BringToFront();
				comboBox.Focus();
				editSource = source;
				editRowNum = rowNum;
			}
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			comboBox.Visible = false;
			editSource = null;
			return true;
		}

		protected override void Abort(int rowNum)
		{
			comboBox.Visible = false;
			editSource = null;
		}

		/// <summary>
		/// The chosen action goes into the cell at once, as a copy of the shared list entry.
		/// </summary>
		private void comboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (editSource != null && comboBox.SelectedItem != null)
			{
				SetColumnValueAtRow(editSource, editRowNum, ((Action)comboBox.SelectedItem).Clone());
				DataGridTableStyle.DataGrid.Invalidate();
			}
		}
	}
}

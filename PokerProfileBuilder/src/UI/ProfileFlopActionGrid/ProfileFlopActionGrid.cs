using System;
using System.Data;
using System.Windows.Forms;
using PokerProfile.Data;

namespace PokerProfileBuilder.UI.ProfileFlopActionGrid
{
	/// <summary>
	/// Edits an ActionRule of a flop, turn or river hand group: one row per position, one column per
	/// pot state, each cell the Action recommended there. A changed cell is written into the rule
	/// at once and reported by GridDataModified.
	/// </summary>
	public class ProfileFlopActionGrid : PokerProfileBuilder.UI.ExtendedDataGrid.ExtendedDataGrid
	{
		#region Data
		private PositionTypes[] positions;
		private ActionRule actionRule = null;
		private bool isInSetData = false;
		#endregion

		#region Events
		public event System.EventHandler GridDataModified = null;
		#endregion

		public ProfileFlopActionGrid() : this(RoundTypes.Flop, PokerProfile.Data.ActionRule.Positions)
		{
		}

		protected ProfileFlopActionGrid(RoundTypes round, PositionTypes[] positions)
		{
			this.positions = positions;
			DataGridTextBoxColumn positionColumn = new DataGridTextBoxColumn();
			positionColumn.ReadOnly = true;
			AddColumn("Position", typeof(string), "Position", 100, positionColumn);
			foreach (PotStateTypes potState in RecommendedAction.PotStates)
			{
				AddColumn("PotState" + Table.Columns.Count, typeof(object), new PotState(potState).ToString(), 120,
					new ActionColumnStyle(round, positions, potState));
			}
			foreach (PositionTypes position in positions)
			{
				Table.Rows.Add(new object[] { new Position(position).ToString() });
			}
			Table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
		}

		#region Public properties
		/// <summary>
		/// The rule being edited (not a copy); null shows empty cells.
		/// </summary>
		public ActionRule ActionRule
		{
			get { return actionRule; }
			set
			{
				isInSetData = true;
				actionRule = value;
				for (int row = 0; row < positions.Length; row++)
				{
					RecommendedAction recommendedAction = actionRule != null ? actionRule.RecommendedActions[positions[row]] : null;
					for (int column = 0; column < RecommendedAction.PotStates.Length; column++)
					{
						Table.Rows[row][column + 1] = recommendedAction != null ? (object)recommendedAction[RecommendedAction.PotStates[column]] : DBNull.Value;
					}
				}
				isInSetData = false;
				Invalidate();
			}
		}
		#endregion

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (isInSetData || actionRule == null || e.Column.Ordinal == 0)
			{
				return;
			}
			PositionTypes position = positions[Table.Rows.IndexOf(e.Row)];
			if (actionRule.RecommendedActions[position] == null)
			{
				actionRule.RecommendedActions[position] = new RecommendedAction();
			}
			actionRule.RecommendedActions[position][RecommendedAction.PotStates[e.Column.Ordinal - 1]] = e.ProposedValue as PokerProfile.Data.Action;
			if (GridDataModified != null)
			{
				GridDataModified(this, new EventArgs());
			}
		}
	}
}

using System.Windows.Forms;
using PokerProfile.Data.HandGroups;

namespace PokerProfileBuilder.UI.ProfileFlopSituationGrid
{
	/// <summary>
	/// Lists the hand groups of a flop, turn or river round, one per row with its board and hand
	/// text; the current row chooses the hand group whose rule is edited.
	/// </summary>
	public class ProfileFlopSituationGrid : PokerProfileBuilder.UI.ExtendedDataGrid.ExtendedDataGrid
	{
		public ProfileFlopSituationGrid()
		{
			ReadOnly = true;
			AddColumn("Board", typeof(string), "Board", 150, new DataGridTextBoxColumn());
			AddColumn("Hand", typeof(string), "Hand", 250, new DataGridTextBoxColumn());
		}

		/// <summary>
		/// Setting it fills the rows with the round's hand groups.
		/// </summary>
		public HandGroupsBase HandGroups
		{
			set
			{
				Rows.Clear();
				Table.Rows.Clear();
				foreach (HandGroup handGroup in value.Items)
				{
					Rows.Add(new ProfileFlopSituationGridRow(handGroup));
					Table.Rows.Add(new object[] { handGroup.BoardText, handGroup.HandText });
				}
			}
		}

		/// <summary>
		/// The hand group of the current row.
		/// </summary>
		public HandGroup CurrentHandGroup
		{
			get
			{
				ProfileFlopSituationGridRow row = Rows[CurrentRowIndex] as ProfileFlopSituationGridRow;
				return row != null ? row.HandGroup : null;
			}
		}
	}
}

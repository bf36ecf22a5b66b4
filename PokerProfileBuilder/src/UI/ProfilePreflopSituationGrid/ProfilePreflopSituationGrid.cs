using System.Windows.Forms;
using PokerProfile.Data.HandGroups;

namespace PokerProfileBuilder.UI.ProfilePreflopSituationGrid
{
	/// <summary>
	/// Lists the pre-flop hand groups, one per row (e.g. "AKs", "Suited"); the current row
	/// chooses the hand group whose rule is edited.
	/// </summary>
	public class ProfilePreflopSituationGrid : PokerProfileBuilder.UI.ExtendedDataGrid.ExtendedDataGrid
	{
		public ProfilePreflopSituationGrid()
		{
			ReadOnly = true;
			AddColumn("Hand", typeof(string), "Hand", 100, new DataGridTextBoxColumn());
			AddColumn("Group", typeof(string), "Group", 100, new DataGridTextBoxColumn());
			foreach (PreFlopHandGroup handGroup in HandGroupsProvider.Instance.PreFlopHandGroups.Items)
			{
				Rows.Add(new ProfilePreflopSituationGridRow(handGroup));
				Table.Rows.Add(new object[] { handGroup.HandText, handGroup.GroupText });
			}
		}

		/// <summary>
		/// The hand group of the current row.
		/// </summary>
		public PreFlopHandGroup CurrentHandGroup
		{
			get
			{
				ProfilePreflopSituationGridRow row = Rows[CurrentRowIndex] as ProfilePreflopSituationGridRow;
				return row != null ? row.HandGroup : null;
			}
		}
	}
}

using PokerProfile.Data.HandGroups;

namespace PokerProfileBuilder.UI.ProfileFlopSituationGrid
{
	/// <summary>
	/// The flop, turn or river hand group shown in one row of the situation grid.
	/// </summary>
	public class ProfileFlopSituationGridRow
	{
		private HandGroup handGroup;

		public ProfileFlopSituationGridRow(HandGroup handGroup)
		{
			this.handGroup = handGroup;
		}

		public HandGroup HandGroup
		{
			get { return handGroup; }
		}
	}
}

using PokerProfile.Data.HandGroups;

namespace PokerProfileBuilder.UI.ProfilePreflopSituationGrid
{
	/// <summary>
	/// The pre-flop hand group shown in one row of the situation grid.
	/// </summary>
	public class ProfilePreflopSituationGridRow
	{
		private PreFlopHandGroup handGroup;

		public ProfilePreflopSituationGridRow(PreFlopHandGroup handGroup)
		{
			this.handGroup = handGroup;
		}

		public PreFlopHandGroup HandGroup
		{
			get { return handGroup; }
		}
	}
}

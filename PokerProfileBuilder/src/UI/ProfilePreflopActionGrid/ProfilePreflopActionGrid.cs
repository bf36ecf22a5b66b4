using PokerProfile.Data;

namespace PokerProfileBuilder.UI.ProfilePreflopActionGrid
{
	/// <summary>
	/// Edits the ActionRule of a pre-flop hand group: the flop grid with the pre-flop positions and
	/// the actions offered pre-flop.
	/// </summary>
	public class ProfilePreflopActionGrid : PokerProfileBuilder.UI.ProfileFlopActionGrid.ProfileFlopActionGrid
	{
		public ProfilePreflopActionGrid() : base(RoundTypes.PreFlop, PokerProfile.Data.ActionRule.PreFlopPositions)
		{
		}
	}
}

namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// Summary description for TurnHandGroups.
	/// </summary>
	public class TurnHandGroups : HandGroupsBase
	{
		/// <summary>
		/// Adds nothing to HandGroupsBase; it exists only as a distinct type for the turn.
		/// </summary>
		public TurnHandGroups()
		{
		}
	}
}

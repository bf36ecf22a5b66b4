namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// Summary description for PreFlopHandGroups.
	/// </summary>
	public class PreFlopHandGroups : HandGroupsBase
	{
		/// <summary>
		/// Adds nothing to HandGroupsBase; it exists only as a distinct type for the pre-flop.
		/// </summary>
		public PreFlopHandGroups()
		{
		}
	}
}

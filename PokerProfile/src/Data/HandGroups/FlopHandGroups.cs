namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// Summary description for FlopHandGroups.
	/// </summary>
	public class FlopHandGroups : HandGroupsBase
	{
		/// <summary>
		/// Adds nothing to HandGroupsBase; it exists only as a distinct type for the flop.
		/// </summary>
		public FlopHandGroups()
		{
		}
	}
}

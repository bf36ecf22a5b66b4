namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// Summary description for RiverHandGroups.
	/// </summary>
	public class RiverHandGroups : HandGroupsBase
	{
		/// <summary>
		/// Adds nothing to HandGroupsBase; it exists only as a distinct type for the river.
		/// </summary>
		public RiverHandGroups()
		{
		}
	}
}

using System.Collections;

namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// The hand groups of one round, in order; a group's Id is its index in Items.
	/// </summary>
	public class HandGroupsBase
	{
		private ArrayList items = new ArrayList();

		public HandGroupsBase()
		{
		}

		public ArrayList Items
		{
			get { return items; }
		}
	}
}

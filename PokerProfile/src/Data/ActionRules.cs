namespace PokerProfile.Data
{
	/// <summary>
	/// Base of the rule sets of the four rounds: one ActionRule per hand group, keyed by the hand
	/// group Id.
	/// </summary>
	public class ActionRules
	{
		#region Member Variables

		private KeyedItems<int, ActionRule> items = new KeyedItems<int, ActionRule>();

		#endregion

		#region Properties

		public KeyedItems<int, ActionRule> Items
		{
			get { return items; }
			set { items = value; }
		}

		#endregion

		#region Constructors

		public ActionRules()
		{
		}

		#endregion
	}
}

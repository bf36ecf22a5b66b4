namespace PokerProfile.Data
{
	/// <summary>
	/// A pot state with its display name.
	/// </summary>
	public class PotState : DisplayType<PotStateTypes>
	{
		public PotState(PotStateTypes type) : base(type, new string[] { "", "No Callers", "Called", "Raised", "Reraised", "Reraised Back to You" })
		{
		}
	}
}

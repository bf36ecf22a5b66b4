namespace PokerProfile.Data
{
	/// <summary>
	/// An advised action with its display name.
	/// </summary>
	public class Advice : DisplayType<AdviceTypes>
	{
		public Advice(AdviceTypes type) : base(type, new string[] { "", "Fold", "Check", "Call", "Raise", "Bet" })
		{
		}
	}
}

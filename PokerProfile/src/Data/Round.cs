namespace PokerProfile.Data
{
	/// <summary>
	/// A betting round with its display name.
	/// </summary>
	public class Round : DisplayType<RoundTypes>
	{
		public Round(RoundTypes type) : base(type, new string[] { "", "Preflop", "Flop", "Turn", "River", "Result" })
		{
		}
	}
}

namespace PokerProfile.Data
{
	/// <summary>
	/// A position at the table with its display name.
	/// </summary>
	public class Position : DisplayType<PositionTypes>
	{
		public Position(PositionTypes type) : base(type, new string[] { "", "Small Blind", "Big Blind", "Under the Gun", "Early", "Middle", "Late", "Button", "First", "Last" })
		{
		}
	}
}

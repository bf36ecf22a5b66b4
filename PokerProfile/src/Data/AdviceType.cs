namespace PokerProfile.Data
{
	/// <summary>
	/// The kind of advice with its display name.
	/// </summary>
	public class AdviceType : DisplayType<AdviceTypeTypes>
	{
		public AdviceType(AdviceTypeTypes type) : base(type, new string[] { "", "Bluffing", "Slowplay", "CheckRaise" })
		{
		}
	}
}

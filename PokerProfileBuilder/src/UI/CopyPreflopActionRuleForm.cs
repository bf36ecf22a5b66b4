using PokerProfile.Data;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Chooses a pre-flop rule to copy: a saved profile and one of its pre-flop hand groups.
	/// </summary>
	public class CopyPreflopActionRuleForm : CopyFlopActionRuleForm
	{
		public CopyPreflopActionRuleForm()
		{
			Round = new Round(RoundTypes.PreFlop);
		}
	}
}

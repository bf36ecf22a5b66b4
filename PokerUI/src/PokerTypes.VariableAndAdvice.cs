/*
 * Enumerations for variable kinds, advice actions and advice types; in Advice, None and Null share
 * 0, so the two compare equal.
 */
namespace PokerUI
{
	public enum VariableType
	{
		Null					= 0,
		Query					= 1,
		Expression				= 2
	}

	public enum Advice
	{
		Null						= 0,
		None						= Null,
		Fold						= 1,
		Check						= 2,
		Call						= 3,
		Raise						= 4,
		Bet							= 5
	}

	public enum AdviceType
	{
		Null						= 0,
		Bluffing					= 1,
		Slowplay					= 2,
		CheckRaise					= 3
	}
}

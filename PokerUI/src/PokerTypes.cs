/*
 * Enumerations for game type, pot state, limit type, hand round and player action, each with Null
 * at 0 so default fields read as unset.
 */
namespace PokerUI
{
	public enum PokerType
	{
		Null				= 0,
		TexasHoldem			= 1,
	}

	public enum PotState
	{
		Null						= 0,
		NoCallers					= 1,
		Called						= 2,
		Raised						= 3,
		Reraised					= 4,
		ReraisedBackToYou			= 5
	}

	public enum LimitType
	{
		Null							= 0,
		Limit							= 1,
		PotLimit						= 2,
		NoLimit							= 3
	}

	public enum HandRound
	{
		Null							= 0,
		/// <summary>
		/// Rounds are numbered in play order, so later rounds compare greater.
		/// </summary>
		PreFlop							= 1,
		Flop							= 2,
		Turn							= 3,
		River							= 4,
		Result							= 5
	}

	public enum PlayerAction
	{
		Null							= 0,
		Bet								= 1,
		Raise							= 2,
		Check							= 3,
		Fold							= 4,
		Call							= 5,
		AllIn							= 6,
		BigBlind						= 7,
		SmallBlind						= 8,
		Post							= 9,
		Ante							= 10,
		Win								= 11,
		Lose							= 12
	}

}

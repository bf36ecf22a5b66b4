using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// How often to bet again in a round (Bet, a percentage from 0 to 100 in steps of 5) and
	/// against how many opponents at most.
	/// </summary>
	public class BettingAgain : ICloneable
	{
		private int bet = 0;
		private int maxOpponents = 0;

		public BettingAgain()
		{
		}

		public int Bet
		{
			get { return bet; }
			set { bet = value; }
		}

		public int MaxOpponents
		{
			get { return maxOpponents; }
			set { maxOpponents = value; }
		}

		public Object Clone()
		{
			BettingAgain bettingAgain = new BettingAgain();
			bettingAgain.Bet = bet;
			bettingAgain.MaxOpponents = maxOpponents;
			return bettingAgain;
		}
	}
}

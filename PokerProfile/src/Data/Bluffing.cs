using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Bluffing part of a profile: a playing style per bluff situation, the betting-again limits
	/// of three rounds, the most players to bluff against and the check-odds flag.
	/// </summary>
	public class Bluffing : ICloneable
	{
		#region Member Variables

		private KeyedItems<BluffingTypes, PlayingStyle> bluffingItems = new KeyedItems<BluffingTypes, PlayingStyle>();
		private KeyedItems<BettingAgainTypes, BettingAgain> bettingItems = new KeyedItems<BettingAgainTypes, BettingAgain>();
		private int maxPlayers = 0;
		private bool isCheckOdds = false;

		#endregion

		#region Properties

		public KeyedItems<BluffingTypes, PlayingStyle> BluffingItems
		{
			get { return bluffingItems; }
			set { bluffingItems = value; }
		}

		public KeyedItems<BettingAgainTypes, BettingAgain> BettingItems
		{
			get { return bettingItems; }
			set { bettingItems = value; }
		}

		public int MaxPlayers
		{
			get { return maxPlayers; }
			set { maxPlayers = value; }
		}

		public bool IsCheckOdds
		{
			get { return isCheckOdds; }
			set { isCheckOdds = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Starts empty; the binary reader and ProfileController.MakeNewProfile fill it.
		/// </summary>
		public Bluffing()
		{
		}

		#endregion

		public Object Clone()
		{
			Bluffing bluffing = new Bluffing();
			bluffingItems.CloneTo(bluffing.BluffingItems);
			bettingItems.CloneTo(bluffing.BettingItems);
			bluffing.MaxPlayers = maxPlayers;
			bluffing.IsCheckOdds = isCheckOdds;
			return bluffing;
		}
	}
}

using System;

namespace PokerProfile.Data.Cards
{
	/// <summary>
	/// A card suit, written as one character: s, h, d, c.
	/// </summary>
	public class Suit
	{
		public static readonly Suit Spades = new Suit('s');
		public static readonly Suit Hearts = new Suit('h');
		public static readonly Suit Diamonds = new Suit('d');
		public static readonly Suit Clubs = new Suit('c');

		private char symbol;

		private Suit(char symbol)
		{
			this.symbol = symbol;
		}

		/// <summary>
		/// The suit of a character, upper or lower case; ArgumentException for any other.
		/// </summary>
		public static Suit GetSuit(char symbol)
		{
			switch (Char.ToLower(symbol))
			{
				case 's': return Spades;
				case 'h': return Hearts;
				case 'd': return Diamonds;
				case 'c': return Clubs;
			}
			throw new ArgumentException("Unknown card suit: " + symbol);
		}

		public override string ToString()
		{
			return symbol.ToString();
		}
	}
}

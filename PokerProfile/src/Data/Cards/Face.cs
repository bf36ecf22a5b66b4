using System;

namespace PokerProfile.Data.Cards
{
	/// <summary>
	/// A card face, 2 to Ace, written as one character: 2-9, T, J, Q, K, A.
	/// </summary>
	public class Face
	{
		private const string symbols = "23456789TJQKA";
		private static Face[] faces = null;

		private char symbol;

		private Face(char symbol)
		{
			this.symbol = symbol;
		}

		/// <summary>
		/// The face of a character, upper or lower case; ArgumentException for any other.
		/// </summary>
		public static Face GetFace(char symbol)
		{
			if (faces == null)
			{
				faces = new Face[symbols.Length];
				for (int i = 0; i < symbols.Length; i++)
					faces[i] = new Face(symbols[i]);
			}
			int index = symbols.IndexOf(Char.ToUpper(symbol));
			if (index == -1)
				throw new ArgumentException("Unknown card face: " + symbol);
			return faces[index];
		}

		public override string ToString()
		{
			return symbol.ToString();
		}
	}
}

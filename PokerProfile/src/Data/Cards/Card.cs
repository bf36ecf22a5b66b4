namespace PokerProfile.Data.Cards
{
	/// <summary>
	/// A playing card. Text is its short name, face then suit, e.g. "As" or "Td", which is also
	/// the base name of its pictures.
	/// </summary>
	public class Card
	{
		private Face face;
		private Suit suit;

		public Card(Face face, Suit suit)
		{
			this.face = face;
			this.suit = suit;
		}

		public string Text
		{
			get { return face.ToString() + suit.ToString(); }
		}
	}
}

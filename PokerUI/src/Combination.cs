/*
 * Unpacks a five-card hand stored in one int. Each card's face sits in its own 4-bit field in the
 * low 20 bits, and each card's suit in a 2-bit field from bit 20 upward, with the first card in
 * the highest fields. Decoding the rank is handed to CARD_COMBINATION, and TypeName looks that
 * rank up in CalculatorForm.CombinationNames.
 */
namespace PokerUI
{
	/// <summary>
	/// Summary description for CombinationCard.
	/// </summary>
	public class Combination
	{
		private int combination = 0;

		public Combination(int combination)
		{
			this.combination = combination;
		}

		public CombinationType CombinationType
		{
			get
			{
				// The int is cast to uint before CARD_COMBINATION decodes the rank from it.
				CARD_COMBINATION comb = new CARD_COMBINATION((uint)this.combination);
				return comb.CombinationType;
			}
		}

		public override string ToString()
		{
			// Card4 and Card5 go through Card.ToString, which returns Name, so all five cards
			// render alike.
			return this.Card1.Name + " "
				+ this.Card2.Name + " "
				+ this.Card3.Name + " "
				+ this.Card4 + " "
				+ this.Card5;
		}

		public string TypeName
		{
			get
			{
				// Rank values start at 1, hence the -1 when indexing the name table.
				return CalculatorForm.CombinationNames[(int)this.CombinationType - 1];
			}
		}

		public Card Card5
		{
			get
			{
				int combination = this.combination;
				// Card5 takes its suit from bits 20-21 and its face from bits 0-3; each later
				// getter moves the suit field up by 2 bits and the face field up by 4.
				combination >>= 20;
				SUIT suit = (SUIT)(combination & 0x03);
				combination = this.combination;
				combination >>= 0;
				FACE face = (FACE)(combination & 0x0f);
				Card card = new Card();
				// Face is set before Suit, and the card's ID is filled in when the second of the
				// two is set.
				card.Face = face;
				card.Suit = suit;
				return card;
			}
		}

		public Card Card4
		{
			get
			{
				int combination = this.combination;
				combination >>= 22;
				SUIT suit = (SUIT)(combination & 0x03);
				combination = this.combination;
				combination >>= 4;
				FACE face = (FACE)(combination & 0x0f);
				Card card = new Card();
				card.Face = face;
				card.Suit = suit;
				return card;
			}
		}

		public Card Card3
		{
			get
			{
				int combination = this.combination;
				combination >>= 24;
				SUIT suit = (SUIT)(combination & 0x03);
				combination = this.combination;
				combination >>= 8;
				FACE face = (FACE)(combination & 0x0f);
				Card card = new Card();
				card.Face = face;
				card.Suit = suit;
				return card;
			}
		}

		public Card Card2
		{
			get
			{
				int combination = this.combination;
				combination >>= 26;
				SUIT suit = (SUIT)(combination & 0x03);
				combination = this.combination;
				combination >>= 12;
				FACE face = (FACE)(combination & 0x0f);
				Card card = new Card();
				card.Face = face;
				card.Suit = suit;
				return card;
			}
		}

		public Card Card1
		{
			get
			{
				int combination = this.combination;
				// Card1 uses bits 28-29 for the suit and bits 16-19 for the face; the mask drops
				// any sign bits the arithmetic shift brings in, so bits 28-29 = 2 and bits 16-19 =
				// 12 give suit 2 and face 12.
				combination >>= 28;
				SUIT suit = (SUIT)(combination & 0x03);
				combination = this.combination;
				combination >>= 16;
				FACE face = (FACE)(combination & 0x0f);
				Card card = new Card();
				card.Face = face;
				card.Suit = suit;
				return card;
			}
		}
	}
}

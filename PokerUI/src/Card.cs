/*
 * Models a playing card whose face, suit and integer ID stay in step: setting both the face and
 * the suit derives the ID, and setting the ID derives the face and the suit. The ID is the value
 * the simulation receives, and Name gives short text made of a face symbol followed by a suit
 * letter.
 */
namespace PokerUI
{
	/// <summary>
	/// Summary description for Card.
	/// </summary>
	public class Card
	{
		private FACE face = FACE.FACE_EMPTY;
		private SUIT suit = SUIT.SUIT_EMPTY;
		/// <summary>
		/// -1 marks a card with no ID, matching the empty face and suit it starts with.
		/// </summary>
		private int id = -1;

		public Card()
		{
		}

		public Card(FACE face, SUIT suit)
		{
			this.Face = face;
			this.Suit = suit;
		}

		public Card(int id)
		{
			this.Id = id;
		}

		public FACE Face
		{
			set
			{
				this.face = value;
				if(this.suit != SUIT.SUIT_EMPTY && this.face != FACE.FACE_EMPTY)
				{
					// The ID is recomputed only once both parts are non-empty, so the order of the
					// two setters does not matter; suit 1 with face 2 gives 1 * 13 + 2 - 1 = 14.
					this.id = (int)this.suit * 13 + (int)this.face - 1;
				}
			}
			get
			{
				return this.face;
			}
		}
		public SUIT Suit
		{
			set
			{
				this.suit = value;
				if(this.suit != SUIT.SUIT_EMPTY && this.face != FACE.FACE_EMPTY)
				{
					this.id = (int)this.suit * 13 + (int)this.face - 1;
				}
			}
			get
			{
				return this.suit;
			}
		}
		public int Id
		{
			set
			{
				this.id = value;
				// Splits the ID back into its parts: 14 gives suit (14 - 1) / 13 = 1 and face 14 -
				// 13 + 1 = 2, while -1 resets both parts to empty.
				if(value != -1)
				{
					this.suit = (SUIT)((value - 1) / 13);
					this.face = (FACE)(value - (int)this.suit * 13 + 1);
				}
				else
				{
					this.suit = SUIT.SUIT_EMPTY;
					this.face = FACE.FACE_EMPTY;
				}
			}
			get
			{
				return this.id;
			}
		}

		public override string ToString()
		{
			return this.Name;
		}

		public string Name
		{
			get
			{
				// A face or suit that matches no case adds nothing, so an empty card yields an
				// empty string.
				string name = "";
				switch(this.face)
				{
				case FACE.FACE_2:
					name = "2";
					break;
				case FACE.FACE_3:
					name = "3";
					break;
				case FACE.FACE_4:
					name = "4";
					break;
				case FACE.FACE_5:
					name = "5";
					break;
				case FACE.FACE_6:
					name = "6";
					break;
				case FACE.FACE_7:
					name = "7";
					break;
				case FACE.FACE_8:
					name = "8";
					break;
				case FACE.FACE_9:
					name = "9";
					break;
				case FACE.FACE_T:
					name = "T";
					break;
				case FACE.FACE_J:
					name = "J";
					break;
				case FACE.FACE_Q:
					name = "Q";
					break;
				case FACE.FACE_K:
					name = "K";
					break;
				case FACE.FACE_A:
					name = "A";
					break;
				}
				switch(this.suit)
				{
				case SUIT.SUIT_S:
					name = name + "s";
					break;
				case SUIT.SUIT_C:
					name = name + "c";
					break;
				case SUIT.SUIT_D:
					name = name + "d";
					break;
				case SUIT.SUIT_H:
					name = name + "h";
					break;
				}
				return name;
			}
		}
	}
}

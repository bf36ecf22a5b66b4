using PokerProfile.Data;
using PokerProfileBuilder.UI.ProfileBluffingConditionGrid;

namespace PokerProfileBuilder.UI.ProfileSlowPlayGrid
{
	/// <summary>
	/// Grid of playing styles: a row per hand type, a column per table type.
	/// </summary>
	public class ProfileSlowPlayGrid : PlayingStyleGrid
	{
		/// <summary>
		/// The hand types Min through Max, in row order.
		/// </summary>
		public static readonly HandTypes[] HandTypeKeys = new HandTypes[] { HandTypes.Quads, HandTypes.FullHouse,
			HandTypes.NutFlush, HandTypes.NonNutFlush, HandTypes.NutStraight, HandTypes.NonNutStraight, HandTypes.Trip,
			HandTypes.Set, HandTypes.TwoPairsNoBoard, HandTypes.TopPairNutKickerNoBoard };

		private KeyedItems<HandTypes, PlayingStyle> playingStyles = null;

		public ProfileSlowPlayGrid() : base(HandTypeKeys, "string.profile.handtypes")
		{
		}

		public KeyedItems<HandTypes, PlayingStyle> PlayingStyles
		{
			get { return playingStyles; }
			set
			{
				playingStyles = value;
				SetItems(value);
			}
		}
	}
}

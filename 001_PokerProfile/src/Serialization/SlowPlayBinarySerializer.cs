using System.IO;
using PokerProfile.Data;

namespace PokerProfile.Serialization
{
	public class SlowPlayBinarySerializer
	{
		private SlowPlayBinarySerializer()
		{
		}

		/// <summary>
		/// Reads ten playing styles in fixed order from the stream; the order must match the
		/// writer's byte layout, and reordering these lines misassigns every hand.
		/// </summary>
		public static SlowPlay Deserialize(BinaryReader reader)
		{
			SlowPlay Sp = new SlowPlay();

			// Each Add takes a distinct key; a repeated hand type would throw.
			Sp.Items.Add(HandTypes.Quads, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.FullHouse, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.NutFlush, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.NonNutFlush, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.NutStraight, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.NonNutStraight, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.Trip, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.Set, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.TwoPairsNoBoard, PlayingStyleBinarySerializer.Deserialize(reader));
			Sp.Items.Add(HandTypes.TopPairNutKickerNoBoard, PlayingStyleBinarySerializer.Deserialize(reader));

			return Sp;
		}
	}
}

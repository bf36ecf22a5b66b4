/*
 * Rebuilds a SlowPlay from a binary stream as ten playing-style records, one per hand kind from
 * Quads to TopPairNutKickerNoBoard.
 */
using System.IO;
using PokerProfile.Data;

namespace PokerProfile.Serialization
{
	public class SlowPlayBinarySerializer
	{
		/// <summary>
		/// Private, so the type is only used through its static method.
		/// </summary>
		private SlowPlayBinarySerializer()
		{
		}

		public static SlowPlay Deserialize(BinaryReader reader)
		{
			SlowPlay slowPlay = new SlowPlay();

			// Each call consumes the next record, so this order must match the stream's layout;
			// reordering would give styles to the wrong hands.
			slowPlay.Items.Add(HandTypes.Quads, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.FullHouse, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.NutFlush, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.NonNutFlush, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.NutStraight, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.NonNutStraight, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.Trip, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.Set, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.TwoPairsNoBoard, PlayingStyleBinarySerializer.Deserialize(reader));
			slowPlay.Items.Add(HandTypes.TopPairNutKickerNoBoard, PlayingStyleBinarySerializer.Deserialize(reader));

			return slowPlay;
		}
	}
}

/*
 * Reads a CheckRaiseItem as ten entries, one per hand type from Quads down to
 * TopPairNutKickerNoBoard, each an Int32 followed by a playing-style record. The hand type is
 * implied by position only, so the Add order is the stream layout.
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class CheckRaiseItemBinarySerializer
    {
        #region Constructors (1)

        public CheckRaiseItemBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (1)

        // Public Methods (1)

        public static PokerProfile.Data.CheckRaiseItem Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.CheckRaiseItem checkRaiseItem = new PokerProfile.Data.CheckRaiseItem();

            // C# evaluates arguments left to right, so the Int32 is read before the playing style.
            // Because PlayingStyleBinarySerializer consumes five Int32 values, each entry takes 24
            // bytes and the ten entries take 240.
            checkRaiseItem.Items.Add(HandTypes.Quads, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.FullHouse, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.NutFlush, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.NonNutFlush, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.NutStraight, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
               PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.NonNutStraight, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.Trip, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));
            
            checkRaiseItem.Items.Add(HandTypes.Set, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
               PlayingStyleBinarySerializer.Deserialize(reader)));

            checkRaiseItem.Items.Add(HandTypes.TwoPairsNoBoard, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            // This last entry ends the block, and CheckRaiseBinarySerializer reads the next
            // round's block directly after it.
            checkRaiseItem.Items.Add(HandTypes.TopPairNutKickerNoBoard, new CheckRaiseItem.CheckRaiseData(reader.ReadInt32(),
                PlayingStyleBinarySerializer.Deserialize(reader)));

            return checkRaiseItem;
        }

        #endregion Methods
    }
}

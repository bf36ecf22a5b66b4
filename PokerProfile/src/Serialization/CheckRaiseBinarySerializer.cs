/*
 * Reads a CheckRaise as three CheckRaiseItem blocks stored back to back, keyed Flop, Turn and
 * River in that order.
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class CheckRaiseBinarySerializer
    {
        #region Constructors (1)

        private CheckRaiseBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (1)

        // Public Methods (1)

        public static PokerProfile.Data.CheckRaise Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.CheckRaise checkRaise = new PokerProfile.Data.CheckRaise();

            // Swapping these calls would attach stored round data to the wrong round, since
            // nothing in the stream names the round.
            checkRaise.Items.Add(RoundTypes.Flop, CheckRaiseItemBinarySerializer.Deserialize(reader));
            checkRaise.Items.Add(RoundTypes.Turn, CheckRaiseItemBinarySerializer.Deserialize(reader));
            checkRaise.Items.Add(RoundTypes.River, CheckRaiseItemBinarySerializer.Deserialize(reader));

            return checkRaise;
        }

        #endregion Methods
    }
}

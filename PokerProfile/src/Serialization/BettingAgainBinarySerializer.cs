/*
 * Reads a BettingAgain as two consecutive Int32 values, Bet then MaxOpponents, eight bytes in all;
 * the private constructor leaves the static Deserialize as the only entry point.
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class BettingAgainBinarySerializer
    {
        #region Constructors (1)

        private BettingAgainBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (1)

        // Public Methods (1)

        public static PokerProfile.Data.BettingAgain Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.BettingAgain bettingAgain = new PokerProfile.Data.BettingAgain();

            bettingAgain.Bet = reader.ReadInt32();
            bettingAgain.MaxOpponents = reader.ReadInt32();

            return bettingAgain;
        }

        #endregion Methods
    }
}

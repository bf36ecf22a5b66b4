/*
 * Reads a Bluffing block in a fixed order: five playing-style records, three betting-again
 * records, an Int32 player limit and a Boolean flag. Each Add pairs the next record with its type
 * key, so the order of these calls is the stream layout.
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class BluffingBinarySerializer
    {
        #region Constructors

        public BluffingBinarySerializer()
        {
        }

        #endregion

        #region Methods

        public static PokerProfile.Data.Bluffing Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.Bluffing bluffing = new PokerProfile.Data.Bluffing();

            bluffing.BluffingItems.Add(BluffingTypes.FlopBlindJunk, PlayingStyleBinarySerializer.Deserialize(reader));
            bluffing.BluffingItems.Add(BluffingTypes.FlopBlindSmallPair, PlayingStyleBinarySerializer.Deserialize(reader));
            bluffing.BluffingItems.Add(BluffingTypes.FlopLateAllCheck, PlayingStyleBinarySerializer.Deserialize(reader));
            bluffing.BluffingItems.Add(BluffingTypes.TurnLastNoBet, PlayingStyleBinarySerializer.Deserialize(reader));
            bluffing.BluffingItems.Add(BluffingTypes.RiverLastAllCheck, PlayingStyleBinarySerializer.Deserialize(reader));

            bluffing.BettingItems.Add(BettingAgainTypes.FlopFlop, BettingAgainBinarySerializer.Deserialize(reader));
            bluffing.BettingItems.Add(BettingAgainTypes.FlopTurn, BettingAgainBinarySerializer.Deserialize(reader));
            bluffing.BettingItems.Add(BettingAgainTypes.TurnRiver, BettingAgainBinarySerializer.Deserialize(reader));

            // MaxPlayers and IsCheckOdds follow the betting records; ReadBoolean consumes one
            // byte, so the block ends with 4 + 1 bytes after the nested records.
            bluffing.MaxPlayers = reader.ReadInt32();

            bluffing.IsCheckOdds = reader.ReadBoolean();

            return bluffing;
        }

        #endregion
    }
}

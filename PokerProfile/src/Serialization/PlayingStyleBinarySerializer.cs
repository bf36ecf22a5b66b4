/*
 * Reads a PlayingStyle record of five Int32 values, 20 bytes, keeping only the last under the key
 * "Default".
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class PlayingStyleBinarySerializer
    {
        #region Constructors (1)

        private PlayingStyleBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (1)

        // Public Methods (1)

        public static PokerProfile.Data.PlayingStyle Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.PlayingStyle playingStyle = new PokerProfile.Data.PlayingStyle();

            // These four reads are discarded but still needed, since they advance the reader past
            // values the stream stores before the kept one.
            reader.ReadInt32();
            reader.ReadInt32();
            reader.ReadInt32();
            reader.ReadInt32();
            playingStyle.Styles.Add("Default", reader.ReadInt32());

            return playingStyle;
        }

        #endregion Methods
    }
}

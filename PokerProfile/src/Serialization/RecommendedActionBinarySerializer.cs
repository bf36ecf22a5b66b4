using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class RecommendedActionBinarySerializer
    {
        #region Constructors (1)

        private RecommendedActionBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (1)

        // Public Methods (1)

        /// <summary>
        /// Reads one Action per pot state, in the order of RecommendedAction.PotStates (no
        /// callers, called, raised, reraised, reraised back), 12 bytes each. The record is the
        /// same before and after the flop.
        /// </summary>
        public static RecommendedAction Deserialize(BinaryReader reader, bool isFTR)
        {
            RecommendedAction recommendedAction = new RecommendedAction();

            foreach (PotStateTypes potState in RecommendedAction.PotStates)
                recommendedAction.Add(potState, ActionBinarySerializer.Deserialize(reader));

            return recommendedAction;
        }

        #endregion Methods
    }
}

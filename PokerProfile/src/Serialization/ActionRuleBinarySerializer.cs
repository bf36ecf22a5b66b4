/*
 * Reads an ActionRule as a run of records, each an Int32 position code followed by a recommended
 * action. The isFTR flag chooses both the starting rule and how position codes are mapped.
 */
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class ActionRuleBinarySerializer
    {
        #region Constructors (1)

        public ActionRuleBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (2)

        // Private Methods (1)

        static PokerProfile.Data.PositionTypes ConvertPositionType(int nOld, bool isFTR)
        {
            PokerProfile.Data.PositionTypes type = PokerProfile.Data.PositionTypes.Null;

            // With isFTR, codes 2 and 6 map to First and Last and the others shift up by one.
            // Otherwise 7 stays Null and the others shift up, so 3 becomes (PositionTypes)4.
            if (isFTR == true)
            {
                switch (nOld)
                {
                    case 2:
                        type =PokerProfile.Data.PositionTypes.First;
                        break;
                    case 6:
                        type = PokerProfile.Data.PositionTypes.Last;
                        break;
                    default:
                        type = (PokerProfile.Data.PositionTypes)(nOld + 1);
                        break;
                }
            }
            else
            {
                if (nOld != 7)
                    type = (PokerProfile.Data.PositionTypes)(nOld + 1);
            }

            return type;
        }

        // Public Methods (1) 

        public static ActionRule Deserialize(BinaryReader reader, bool isFTR)
        {
            PokerProfile.Data.ActionRule actionRule = isFTR == true ? ActionRule.Default : ActionRule.DefaultPreFlop;

            // The number of records read equals the RecommendedActions count of the chosen default
            // rule, so a stream holding a different count leaves the reader misaligned.
            for (int i = 0; i < actionRule.RecommendedActions.Count; i++)
            {
                PokerProfile.Data.PositionTypes type = ConvertPositionType(reader.ReadInt32(), isFTR);
                actionRule.RecommendedActions[type] = RecommendedActionBinarySerializer.Deserialize(reader, isFTR);
            }

            return actionRule;
        }

        #endregion Methods
    }
}

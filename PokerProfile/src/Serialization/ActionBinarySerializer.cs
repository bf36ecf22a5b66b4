/*
 * Reads one Action record from a binary stream as two Int32 action codes and an Int32 percent, 12
 * bytes in all. Deserialize maps each code through Convert. It then reorders seven specific
 * first/second pairs into a fixed order. Convert is private and only used by Deserialize.
 */
using System;
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class ActionBinarySerializer
    {
        #region Constructors (1)

        public ActionBinarySerializer()
        {
        }

        #endregion Constructors

        #region Methods (2)

        // Private Methods (1)

        static PokerProfile.Data.ActionTypes Convert(int nOld)
        {
            // Stored codes -1, -2 and -3 map to BigBlind, SmallBlind and Ante, and 6 maps to Null.
            // Every other code is shifted up by one, so a stored 2 becomes (ActionTypes)3. The
            // Null default is always overwritten by the switch.
            PokerProfile.Data.ActionTypes type = PokerProfile.Data.ActionTypes.Null;
            switch (nOld)
            {
                case -1:
                    type = PokerProfile.Data.ActionTypes.BigBlind;
                    break;
                case -2:
                    type = PokerProfile.Data.ActionTypes.SmallBlind;
                    break;
                case -3:
                    type = PokerProfile.Data.ActionTypes.Ante;
                    break;
                case 6:
                    type = PokerProfile.Data.ActionTypes.Null;
                    break;
                default:
                    type = (PokerProfile.Data.ActionTypes)(nOld + 1);
                    break;
            }
            return type;
        }

        // Public Methods (1)

        public static PokerProfile.Data.Action Deserialize(System.IO.BinaryReader reader)
        {
            PokerProfile.Data.Action action = new PokerProfile.Data.Action();
            action.FirstAction = Convert(reader.ReadInt32());
            action.SecondAction = Convert(reader.ReadInt32());
            action.Percent = reader.ReadInt32();
            // Only the seven pairs below are swapped, and each swap puts Check or Call first or
            // Fold second, so Fold/Call and Call/Fold load alike. Percent is not moved with the
            // swap, and any other pair is kept as read.
            if (action.FirstAction == ActionTypes.Fold && action.SecondAction == ActionTypes.Call)
            {
                action.FirstAction = ActionTypes.Call;
                action.SecondAction = ActionTypes.Fold;
            }
            else if (action.FirstAction == ActionTypes.Raise && action.SecondAction == ActionTypes.Call)
            {
                action.FirstAction = ActionTypes.Call;
                action.SecondAction = ActionTypes.Raise;
            }
            else if (action.FirstAction == ActionTypes.Fold && action.SecondAction == ActionTypes.Raise)
            {
                action.FirstAction = ActionTypes.Raise;
                action.SecondAction = ActionTypes.Fold;
            }
            else if (action.FirstAction == ActionTypes.Reraise && action.SecondAction == ActionTypes.Call)
            {
                action.FirstAction = ActionTypes.Call;
                action.SecondAction = ActionTypes.Reraise;
            }
            else if (action.FirstAction == ActionTypes.Fold && action.SecondAction == ActionTypes.Reraise)
            {
                action.FirstAction = ActionTypes.Reraise;
                action.SecondAction = ActionTypes.Fold;
            }
            else if (action.FirstAction == ActionTypes.Bet && action.SecondAction == ActionTypes.Check)
            {
                action.FirstAction = ActionTypes.Check;
                action.SecondAction = ActionTypes.Bet;
            }
            else if (action.FirstAction == ActionTypes.Raise && action.SecondAction == ActionTypes.Check)
            {
                action.FirstAction = ActionTypes.Check;
                action.SecondAction = ActionTypes.Raise;
            }

            return action;
        }

        #endregion Methods
    }
}

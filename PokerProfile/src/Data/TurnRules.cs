/*
 * Gives TurnRules a Clone that copies each Items entry into a new instance, cloning every rule
 * value.
 */
using System;

namespace PokerProfile.Data
{
    public class TurnRules : ActionRules, ICloneable
    {
        public TurnRules()
        {
        }

        public new object Clone()
        {
            TurnRules newCopy = new TurnRules();
            foreach (System.Collections.DictionaryEntry item in Items)
            {
                int key = (int)item.Key;
                // A value that is not ICloneable makes this line throw NullReferenceException.
                ActionRule newActionRule = (item.Value as System.ICloneable).Clone() as ActionRule;
                newCopy.Items.Add(key, newActionRule);
            }

            return newCopy;
        }
    }
}

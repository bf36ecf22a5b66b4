/*
 * Marks the flop's rule set, which keeps its rules in the storage inherited from ActionRules.
 * Clone adds a copy of each stored rule to a new FlopRules under the same integer key.
 */
using System;
using System.Collections;
using System.Data.Sql;
using System.Security.Cryptography;

namespace PokerProfile.Data
{
    /// <summary>
    /// Tag. Properties defined in base class
    /// </summary>
    public class FlopRules : ActionRules, ICloneable 
    {
        #region Constructors

        /// <summary>
        /// Default Ctor
        /// </summary>
        public FlopRules()
    	{
        }
    
        #endregion

        #region Overrides


        #endregion

        public Object Clone() 
        {
            FlopRules destRules = new FlopRules();
            int i;
            ActionRule srcRule;
            // Box - Contents, not Box Refs
            foreach (DictionaryEntry de in Items)
            {
                // Every key must be a boxed int; a key of any other type makes this cast throw
                // InvalidCastException and ends the clone.
                i = (int) de.Key;
                srcRule = (de.Value as ICloneable).Clone() as ActionRule;
                destRules.Items.Add(i, srcRule);
            }
            return destRules;
        }
    }
}

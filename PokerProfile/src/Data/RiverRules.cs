/*
 * Marks the river's rule set, which keeps its rules in the storage inherited from ActionRules.
 * Clone fills a new RiverRules with a copy of each stored rule under the same integer key.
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
    public class RiverRules : ActionRules, ICloneable 
    {
        #region Constructors

        /// <summary>
        /// Default Ctor
        /// </summary>
        public RiverRules()
    	{
        }
    
        #endregion

        #region Overrides


        #endregion

        public Object Clone()
        {
            RiverRules destRules = new RiverRules();
            int i;
            ActionRule srcRule;
            // Box - Contents, not Box Refs
            foreach (DictionaryEntry de in Items)
            {
                i = (int)de.Key;
                srcRule = (de.Value as ICloneable).Clone() as ActionRule;
                // Keys are copied unchanged, so the clone keeps the source's key-to-rule mapping
                // while holding its own copied rule objects.
                destRules.Items.Add(i, srcRule);
            }
            return destRules;
        }
    }
}

/*
 * Marks the pre-flop rule set, which keeps its rules in the storage inherited from ActionRules.
 * Clone gives a new PreFlopRules in which each entry is a copy of the matching source rule, keyed
 * by the same int.
 */
using System;
using System.Collections;
using System.Data.Sql;
using System.Security.Cryptography;
using System.Xml.Serialization;


namespace PokerProfile.Data
{
    /// <summary>
    /// Tag. Properties defined in base class
    /// </summary>
    public class PreFlopRules : ActionRules, ICloneable 
    {
        #region Constructors

        /// <summary>
        /// Default Ctor
        /// </summary>
        public PreFlopRules()
    	{
        }
    
        #endregion

        #region Overrides

        #endregion

        public Object Clone()
        {
            PreFlopRules destRules = new PreFlopRules();
            int i;
            ActionRule srcRule;
            // Box - Contents, not Box Refs
            foreach (DictionaryEntry de in Items)
            {
                i = (int)de.Key;
                // If a stored value is not ICloneable, the first cast yields null and the Clone
                // call throws NullReferenceException; if the clone is not an ActionRule, null is
                // stored.
                srcRule = (de.Value as ICloneable).Clone() as ActionRule;
                destRules.Items.Add(i, srcRule);
            }
            return destRules;
        }

    }
}

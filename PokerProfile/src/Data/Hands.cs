/*
 * Has no members, and its private constructor blocks creation from outside the class.
 */
using System.Xml.Serialization;

namespace PokerProfile.Data
{
    public class Hands
    {
        #region Construction
 
        private Hands()
        {
        }
        #endregion

    }
}

using System;
using System.Xml.Serialization;

namespace PokerProfile.Data
{
     /// <summary>
    /// Class holds free text notes about a player
    /// </summary>
    public class PlayerNotes : ICloneable
    {
        #region Properties
        /// <summary>
        /// Property for Text member variable.
        /// </summary>
        public string Text
        {
            get { return strText; }
            set { strText = value; }
        }
        #endregion

        #region Member variables
        /// <summary>
        /// Notes text. Default is a single space
        /// </summary>
        private string strText = " ";

        #endregion

        #region Construction

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public PlayerNotes()
        {
        }

        #endregion

        /// <summary>
        /// Copies the note text into a new PlayerNotes, so the clone and the source can then be
        /// edited separately.
        /// </summary>
        public Object Clone()
        {
            PlayerNotes playerNotes = new PlayerNotes();
            // Strings are immutable in .NET, so sharing the reference is enough for an independent
            // copy.
            playerNotes.Text = this.Text;
            return playerNotes;
        }
    }

}

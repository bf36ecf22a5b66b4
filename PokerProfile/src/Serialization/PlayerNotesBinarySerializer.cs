/*
 * Reads player notes stored as a fixed 500-character field and keeps the text before the first
 * null character.
 */
using System;
using System.Collections.Generic;
using PokerProfile.Data;
using System.IO;

namespace PokerProfile.Serialization
{
    public class PlayerNotesBinarySerializer
    {
        #region Constructors & Destructors

        private const int playerNotesMaxChar = 500;

        public PlayerNotesBinarySerializer()
        {
        }

        #endregion

        #region Public Members

        public static PlayerNotes Deserialize(BinaryReader reader)
        {
            PlayerNotes playerNotes = new PlayerNotes();


            string str = new string(reader.ReadChars(playerNotesMaxChar));
            int index = str.IndexOf('\0');
            // For example, a field holding "abc" followed by padding nulls yields "abc"; with no
            // null, the whole field is kept.
            playerNotes.Text = index >= 0 ? str.Remove(index, str.Length - index) : str;

            return playerNotes;
        }

        #endregion
    }
}

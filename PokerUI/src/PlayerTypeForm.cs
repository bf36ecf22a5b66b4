using System;
using System.ComponentModel;

namespace PokerUI {
    /// <summary>
    /// Dialog for a player type's name and picture: the table type dialog, with the name
    /// checked against the player types. Set PlayerTypesSettings, PlayerTypeName and
    /// PictureFilePath before showing, and read them back after OK.
    /// </summary>
    public class PlayerTypeForm : TableTypeForm {
        public PlayerTypeForm() {
            this.Name = "PlayerTypeForm";
            this.Text = "Player Type";
        }

        /// <summary>
        /// The dialog refuses a new name that one of these player types already has.
        /// </summary>
        [Browsable(false)]
        public PlayerTypesSettings PlayerTypesSettings {
            set {
                // The name check looks names up in table types settings: one type per player type.
                TableTypesSettings names = new TableTypesSettings();
                foreach (PlayerType playerType in value.PlayerTypes) {
                    TableType tableType = new TableType();
                    tableType.Name = playerType.Name;
                    names.AddTableType(tableType);
                }
                TableTypesSettings = names;
            }
        }

        [Browsable(false)]
        public string PlayerTypeName {
            get { return TableTypeName; }
            set { TableTypeName = value; }
        }
    }
}

/*
 * Draws the hand, board and opponent cards and keeps the calculator's controls in step with them,
 * using card images loaded on first use from bitmap files in folders next to the executable and
 * cached in arrays indexed by card id minus one. Each card slot is a PictureBox whose Tag holds a
 * Card, or null when the slot is empty; the shared state is read from those Tags. The card menu
 * writes a Card into the box it was opened on, and the clear handlers null the Tags. After
 * changing Tags, these handlers call RefreshCards to redraw and then updateUIState to enable or
 * disable the Calculate and simulation buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO;

namespace PokerUI
{
    public partial class CalculatorForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lazily loads the small face image for a card id in 1..52 from "card{id}.bmp" under
        /// SmallCardsFacesPath and keeps it in smallCardsFaces[cardId - 1], so each file is read at
        /// most once. For example, id 14 reads card14.bmp into slot 13. Image.FromFile throws if
        /// the file is missing.
        /// </summary>
        private System.Drawing.Image GetSmallCardFace(int cardId) 
        {
            if (smallCardsFaces[cardId - 1] == null) 
            {
                // The folder is resolved against the executable's directory, not the current
                // working directory, so the images are found wherever the program is started from.
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SmallCardsFacesPath);
                fileName = Path.Combine(fileName, String.Format("card{0}.bmp", cardId)); 
                smallCardsFaces[cardId - 1] = Image.FromFile(fileName);
            }
            return smallCardsFaces[cardId - 1];
        }
        /// <summary>
        /// Loads and caches the small card back (deck.bmp in the small faces folder), which marks
        /// empty opponent slots and cards already in use.
        /// </summary>
        private System.Drawing.Image GetSmallCardDeck() 
        {
            if (smallCardDeck == null) 
            {
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SmallCardsFacesPath);
                fileName = Path.Combine(fileName, "deck.bmp"); 
                smallCardDeck = Image.FromFile(fileName);
            }
            return smallCardDeck;
        }
        /// <summary>
        /// Builds a Cursor from a file in the CursorsPath folder beside the executable. Unlike the
        /// image getters, it keeps no cache, so each call reads the file again.
        /// </summary>
        private System.Windows.Forms.Cursor LoadCursor(string fileName) 
        {
            string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CursorsPath);
            path = Path.Combine(path, fileName); 
            return new Cursor(path);
        }
        /// <summary>
        /// Lazily loads the large face image for a card id and caches it in cardsFaces[cardId - 1].
        /// The file name is the card's Name plus ".bmp". When fourColor is set, clubs and diamonds
        /// get a "4" suffix before the extension, so they load a differently coloured bitmap;
        /// hearts and spades never do.
        /// </summary>
        private System.Drawing.Image GetCardFace(int cardId) 
        {
            if (cardsFaces[cardId - 1] == null) 
            {
                Card card = new Card(cardId);
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CardsFacesPath); 
                fileName = Path.Combine(fileName, card.Name + 
                    ((fourColor && (card.Suit == SUIT.SUIT_C || card.Suit == SUIT.SUIT_D)) ? "4" : "") + ".bmp"); 
                cardsFaces[cardId - 1] = Image.FromFile(fileName);
            }
            return cardsFaces[cardId - 1]; 
        }
        /// <summary>
        /// Loads and caches the large card back from deck.bmp in the large faces folder;
        /// RefreshCards shows it in empty board and hole card slots.
        /// </summary>
        private System.Drawing.Image GetCardDeck() 
        {
            if (cardDeck == null) 
            {
                string fileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CardsFacesPath);
                fileName = Path.Combine(fileName, "deck.bmp"); 
                cardDeck = Image.FromFile(fileName);
            }
            return cardDeck;
        }

        /// <summary>
        /// Walks the whole control tree under the given control and switches each button-like
        /// control to FlatStyle.System so the operating system draws it. The type test compares the
        /// immediate base type to ButtonBase, so it matches Button, CheckBox and RadioButton but
        /// not classes derived from them.
        /// </summary>
        private void RecursivelyFormatForWinXP(Control control) 
        {
            for (int controlIndex = 0; controlIndex < control.Controls.Count; controlIndex++) 
            {
                if (control.Controls[controlIndex].GetType().BaseType == typeof(ButtonBase)) 
                    ((ButtonBase)control.Controls[controlIndex]).FlatStyle = FlatStyle.System; 
                // Recursion happens for every child whether or not it is a button, so buttons
                // inside panels and group boxes at any depth are also restyled.
                if (control.Controls.Count > 0) 
                    RecursivelyFormatForWinXP(control.Controls[controlIndex]);
            }
        }

        /// <summary>
        /// Applies the system button style only on Windows XP or later (version 5.1 and up) and
        /// only when a "&lt;executable&gt;.manifest" file sits next to the program. With such a
        /// manifest the system style can draw themed buttons. Top-level controls are handled here,
        /// and their descendants through RecursivelyFormatForWinXP.
        /// </summary>
        private void EnableXPStyle() 
        {
            if (Environment.OSVersion.Version >= new Version(5, 1) && 
                File.Exists(Application.ExecutablePath + ".manifest")) 
            {
                for (int controlIndex = 0; controlIndex < this.Controls.Count; controlIndex++) 
                {
                    if (this.Controls[controlIndex].GetType().BaseType == typeof(ButtonBase)) 
                        ((ButtonBase)this.Controls[controlIndex]).FlatStyle = FlatStyle.System; 
                    RecursivelyFormatForWinXP(this.Controls[controlIndex]);
                }
            }
        }

        /// <summary>
        /// Startup order matters here. ShowDialog blocks until the OfflineCalculatorForm is closed,
        /// so the calculator is set up only afterwards. RefreshCards runs with every Tag still
        /// null, so all slots show card backs and all 52 small faces are shown. The opponent count
        /// is set to its first entry (one opponent) before updateUIState reads SelectedIndex.
        /// </summary>
        private void CalculatorForm_Load(object sender, System.EventArgs e)
        {
            OfflineCalculatorForm offlineCalculatorForm = new OfflineCalculatorForm();
            offlineCalculatorForm.ShowDialog();
            EnableXPStyle();
            RefreshCards(); 
            opponentsCountComboBox.SelectedIndex = 0; 
            // Borders of every card box in allCardsPictureBoxes are removed at load time.
            for (int cardIndex = 0; cardIndex < allCardsPictureBoxes.Length; cardIndex++) 
                allCardsPictureBoxes[cardIndex].BorderStyle = BorderStyle.None;
            updateUIState(); 
        }

        /// <summary>
        /// Shows two card boxes and one win label and one tie label for each selected opponent, and
        /// hides the rest. The count is SelectedIndex + 1, and box index / 2 gives the opponent a
        /// box belongs to. For example, with index 2 (three opponents), boxes 0 to 5 and labels 0
        /// to 2 stay visible.
        /// </summary>
        private void showOpponents() 
        {
            int opponentsCount = opponentsCountComboBox.SelectedIndex + 1; 

            for (int cardIndex = 0; cardIndex < opponentsCardsPictureBoxes.Length; cardIndex++) 
            {
                if (cardIndex / 2 < opponentsCount) 
                {
                    opponentsCardsPictureBoxes[cardIndex].Visible = true;
                } else 
                {
                    // Hidden boxes also lose their card, so a hidden opponent cannot still hold a
                    // card. The matching menu items become available again the next time the card
                    // menu opens, because its Popup handler rebuilds the enabled flags from the
                    // Tags.
                    opponentsCardsPictureBoxes[cardIndex].Tag = null;
                    opponentsCardsPictureBoxes[cardIndex].Visible = false;
                }
            }
            for (int labelIndex = 0; labelIndex < opponentsWinPercentageValueLabels.Length; labelIndex++) 
            {
                // One label per opponent.
                if (labelIndex < opponentsCount) 
                    opponentsWinPercentageValueLabels[labelIndex].Visible = true;
                else 
                    opponentsWinPercentageValueLabels[labelIndex].Visible = false;
            }
            for (int labelIndex = 0; labelIndex < opponentsTiePercentageValueLabels.Length; labelIndex++) 
            {
                if (labelIndex < opponentsCount) 
                    opponentsTiePercentageValueLabels[labelIndex].Visible = true;
                else 
                    opponentsTiePercentageValueLabels[labelIndex].Visible = false;
            }
        }

        /// <summary>
        /// Redraws every card slot from its Tag. Empty board and hole card slots get the large back
        /// and filled ones the large face. The 52-card grid shows a small face for each card not in
        /// use and the small back for each card already placed. Opponent boxes use the small
        /// images. The box held in sourcePictureBox and the grid cell whose id equals moveCardId
        /// are skipped, so their current images stay as they are.
        /// </summary>
        private void RefreshCards() 
        {
            if (sourcePictureBox != pictureBoxPreflopCard1) 
            {
                if (pictureBoxPreflopCard1.Tag == null) 
                {
                    pictureBoxPreflopCard1.Image = GetCardDeck();
                } else 
                {
                    pictureBoxPreflopCard1.Image = GetCardFace(((Card)pictureBoxPreflopCard1.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxPreflopCard2) 
            {
                if (pictureBoxPreflopCard2.Tag == null) 
                {
                    pictureBoxPreflopCard2.Image = GetCardDeck();
                } else 
                {
                    pictureBoxPreflopCard2.Image = GetCardFace(((Card)pictureBoxPreflopCard2.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxFlopCard1) 
            {
                if (pictureBoxFlopCard1.Tag == null) 
                {
                    pictureBoxFlopCard1.Image = GetCardDeck();
                } else 
                {
                    pictureBoxFlopCard1.Image = GetCardFace(((Card)pictureBoxFlopCard1.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxFlopCard2) 
            {
                if (pictureBoxFlopCard2.Tag == null) 
                {
                    pictureBoxFlopCard2.Image = GetCardDeck();
                } else 
                {
                    pictureBoxFlopCard2.Image = GetCardFace(((Card)pictureBoxFlopCard2.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxFlopCard3) 
            {
                if (pictureBoxFlopCard3.Tag == null) 
                {
                    pictureBoxFlopCard3.Image = GetCardDeck();
                } else 
                {
                    pictureBoxFlopCard3.Image = GetCardFace(((Card)pictureBoxFlopCard3.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxTurnCard) 
            {
                if (pictureBoxTurnCard.Tag == null) 
                {
                    pictureBoxTurnCard.Image = GetCardDeck();
                } else 
                {
                    pictureBoxTurnCard.Image = GetCardFace(((Card)pictureBoxTurnCard.Tag).Id);
                }
            }
            if (sourcePictureBox != pictureBoxRiverCard) 
            {
                if (pictureBoxRiverCard.Tag == null) 
                {
                    pictureBoxRiverCard.Image = GetCardDeck();
                } else 
                {
                    pictureBoxRiverCard.Image = GetCardFace(((Card)pictureBoxRiverCard.Tag).Id);
                }
            }
            // Card ids run from 1 to 52 and cardsPictureBoxes is indexed by id minus one;
            // IsCardUsed decides between face and back for each grid cell.
            for (int cardId = 1; cardId <= 52; cardId++) 
            {
                if (moveCardId != cardId) 
                {
                    if (!IsCardUsed(cardId)) 
                    {
                        cardsPictureBoxes[cardId - 1].Image = GetSmallCardFace(cardId);
                    } else 
                    {
                        cardsPictureBoxes[cardId - 1].Image = GetSmallCardDeck();
                    }
                }
            }
            for (int cardIndex = 0; cardIndex < opponentsCardsPictureBoxes.Length; cardIndex++) 
            {
                if (sourcePictureBox != opponentsCardsPictureBoxes[cardIndex]) 
                {
                    if (opponentsCardsPictureBoxes[cardIndex].Tag == null) 
                    {
                        opponentsCardsPictureBoxes[cardIndex].Image = GetSmallCardDeck();
                    } else 
                    {
                        opponentsCardsPictureBoxes[cardIndex].Image = GetSmallCardFace(((Card)opponentsCardsPictureBoxes[cardIndex].Tag).Id);
                    }
                }
            }
        }

        /// <summary>
        /// Before the card menu opens, re-enables all 52 card items and then disables the item for
        /// each card currently in a board, hole card or opponent slot. This way a card can appear
        /// in only one slot. The menu is rebuilt from the Tags each time, so it stays correct even
        /// after Tags are cleared elsewhere.
        /// </summary>
        private void contextMenuSelectCard_Popup(object sender, System.EventArgs e)
        {
            for (int cardIndex = 0; cardIndex < cardsMenuItems.Length; cardIndex++) 
                cardsMenuItems[cardIndex].Enabled = true; 

            // Remembers the PictureBox the menu was opened on; the card and clear click handlers
            // that follow act on this box.
            popupMenuTargetPictureBox = (PictureBox)contextMenuSelectCard.SourceControl; 

            if (pictureBoxPreflopCard1.Tag != null) 
                cardsMenuItems[((Card)pictureBoxPreflopCard1.Tag).Id - 1].Enabled = false;
            if (pictureBoxPreflopCard2.Tag != null) 
                cardsMenuItems[((Card)pictureBoxPreflopCard2.Tag).Id - 1].Enabled = false;
            if (pictureBoxFlopCard1.Tag != null) 
                cardsMenuItems[((Card)pictureBoxFlopCard1.Tag).Id - 1].Enabled = false;
            if (pictureBoxFlopCard2.Tag != null) 
                cardsMenuItems[((Card)pictureBoxFlopCard2.Tag).Id - 1].Enabled = false;
            if (pictureBoxFlopCard3.Tag != null) 
                cardsMenuItems[((Card)pictureBoxFlopCard3.Tag).Id - 1].Enabled = false;
            if (pictureBoxTurnCard.Tag != null) 
                cardsMenuItems[((Card)pictureBoxTurnCard.Tag).Id - 1].Enabled = false;
            if (pictureBoxRiverCard.Tag != null) 
                cardsMenuItems[((Card)pictureBoxRiverCard.Tag).Id - 1].Enabled = false;

            // Hidden opponent boxes were set to null by showOpponents, so only visible ones can
            // disable items here.
            for (int cardIndex = 0; cardIndex < opponentsCardsPictureBoxes.Length; cardIndex++) 
                if (opponentsCardsPictureBoxes[cardIndex].Tag != null) 
                    cardsMenuItems[((Card)opponentsCardsPictureBoxes[cardIndex].Tag).Id - 1].Enabled = false;
        }

        /// <summary>
        /// Turns the clicked menu item into a Card. The rank comes from the submenu it sits under
        /// (Aces, Kings and so on), and the suit comes from the item's own text. For example,
        /// "Hearts" under menuItemQueens gives a queen of hearts. A parent or text that matches
        /// none of the cases falls back to FACE_EMPTY or SUIT_EMPTY.
        /// </summary>
        private void menuItemCard_Click(object sender, System.EventArgs e)
        {
            MenuItem cardMenuItem = (MenuItem)sender; 
            FACE cardFace; 
            SUIT cardSuit; 

            if (cardMenuItem.Parent == menuItemAces) 
                cardFace = FACE.FACE_A; 
            else if (cardMenuItem.Parent == menuItemKings) 
                cardFace = FACE.FACE_K; 
            else if (cardMenuItem.Parent == menuItemQueens) 
                cardFace = FACE.FACE_Q; 
            else if (cardMenuItem.Parent == menuItemJacks) 
                cardFace = FACE.FACE_J; 
            else if (cardMenuItem.Parent == menuItemTens) 
                cardFace = FACE.FACE_T; 
            else if (cardMenuItem.Parent == menuItemNines) 
                cardFace = FACE.FACE_9; 
            else if (cardMenuItem.Parent == menuItemEights) 
                cardFace = FACE.FACE_8; 
            else if (cardMenuItem.Parent == menuItemSevens) 
                cardFace = FACE.FACE_7; 
            else if (cardMenuItem.Parent == menuItemSixs) 
                cardFace = FACE.FACE_6; 
            else if (cardMenuItem.Parent == menuItemFives) 
                cardFace = FACE.FACE_5; 
            else if (cardMenuItem.Parent == menuItemFours) 
                cardFace = FACE.FACE_4; 
            else if (cardMenuItem.Parent == menuItemThrees) 
                cardFace = FACE.FACE_3; 
            else if (cardMenuItem.Parent == menuItemTwos) 
                cardFace = FACE.FACE_2; 
            else cardFace = FACE.FACE_EMPTY; 

            switch (cardMenuItem.Text) 
            {
                case "Clubs": 
                    cardSuit = SUIT.SUIT_C;
                    break;
                case "Diamonds": 
                    cardSuit = SUIT.SUIT_D;
                    break;
                case "Hearts": 
                    cardSuit = SUIT.SUIT_H;
                    break;
                case "Spades": 
                    cardSuit = SUIT.SUIT_S;
                    break;
                default: 
                    cardSuit = SUIT.SUIT_EMPTY;
                    break;
            }
            // Any card already in the target box is replaced. The box's Tag is changed first, so
            // the redraw and the button checks that follow already see the new card.
            popupMenuTargetPictureBox.Tag = new Card(cardFace, cardSuit);
            RefreshCards(); 
            updateUIState(); 
        }

        /// <summary>
        /// Empties the box the menu was opened on and re-enables that card's menu item. Nothing
        /// happens if the box was already empty, so no redraw is triggered.
        /// </summary>
        private void menuItemClear_Click(object sender, System.EventArgs e)
        {
            if (popupMenuTargetPictureBox.Tag != null) 
            {
                cardsMenuItems[((Card)popupMenuTargetPictureBox.Tag).Id - 1].Enabled = true; 
                popupMenuTargetPictureBox.Tag = null;
                RefreshCards(); 
                updateUIState(); 
            }
        }

        /// <summary>
        /// Resets every result display: the probabilities list, the five-card images and the hand
        /// name and rank labels for the player and the best opponent hand (current, on the turn and
        /// on the river), the overall percentages, and the win and tie labels for each opponent.
        /// Card Tags are left untouched.
        /// </summary>
        private void clearStatistics() 
        {
            probabilitiesListView.Items.Clear();
            playerCurrentHandCard1PictureBox.Image = null; 
            playerCurrentHandCard2PictureBox.Image = null; 
            playerCurrentHandCard3PictureBox.Image = null; 
            playerCurrentHandCard4PictureBox.Image = null; 
            playerCurrentHandCard5PictureBox.Image = null; 
            playerCurrentHandNameLabel.Text = ""; 
            playerCurrentHandRankValueLabel.Text = ""; 
            playerBestHandOnTurnCard1PictureBox.Image = null; 
            playerBestHandOnTurnCard2PictureBox.Image = null; 
            playerBestHandOnTurnCard3PictureBox.Image = null; 
            playerBestHandOnTurnCard4PictureBox.Image = null; 
            playerBestHandOnTurnCard5PictureBox.Image = null; 
            playerBestHandOnTurnNameLabel.Text = ""; 
            playerBestHandRankValueOnTurnLabel.Text = ""; 
            playerBestHandOnRiverCard1PictureBox.Image = null; 
            playerBestHandOnRiverCard2PictureBox.Image = null; 
            playerBestHandOnRiverCard3PictureBox.Image = null; 
            playerBestHandOnRiverCard4PictureBox.Image = null; 
            playerBestHandOnRiverCard5PictureBox.Image = null; 
            playerBestHandOnRiverNameLabel.Text = ""; 
            playerBestHandRankValueOnRiverLabel.Text = ""; 
            opponentsBestCurrentHandCard1PictureBox.Image = null; 
            opponentsBestCurrentHandCard2PictureBox.Image = null; 
            opponentsBestCurrentHandCard3PictureBox.Image = null; 
            opponentsBestCurrentHandCard4PictureBox.Image = null; 
            opponentsBestCurrentHandCard5PictureBox.Image = null; 
            opponentsBestCurrentHandNameLabel.Text = ""; 
            opponentsBestCurrentHandRankValueLabel.Text = ""; 
            opponentsBestHandOnTurnCard1PictureBox.Image = null; 
            opponentsBestHandOnTurnCard2PictureBox.Image = null; 
            opponentsBestHandOnTurnCard3PictureBox.Image = null; 
            opponentsBestHandOnTurnCard4PictureBox.Image = null; 
            opponentsBestHandOnTurnCard5PictureBox.Image = null; 
            opponentsBestHandOnTurnNameLabel.Text = ""; 
            opponentsBestHandRankValueOnTurnLabel.Text = ""; 
            opponentsBestHandOnRiverCard1PictureBox.Image = null; 
            opponentsBestHandOnRiverCard2PictureBox.Image = null; 
            opponentsBestHandOnRiverCard3PictureBox.Image = null; 
            opponentsBestHandOnRiverCard4PictureBox.Image = null; 
            opponentsBestHandOnRiverCard5PictureBox.Image = null; 
            opponentsBestHandOnRiverNameLabel.Text = ""; 
            opponentsBestHandRankValueOnRiverLabel.Text = ""; 
            winPercentageValueLabel.Text = ""; 
            tiePercentageValueLabel.Text = ""; 
            completeValueLabel.Text = "";
            for (int labelIndex = 0; labelIndex < opponentsWinPercentageValueLabels.Length; labelIndex++) 
                opponentsWinPercentageValueLabels[labelIndex].Text = ""; 
            for (int labelIndex = 0; labelIndex < opponentsTiePercentageValueLabels.Length; labelIndex++) 
                opponentsTiePercentageValueLabels[labelIndex].Text = ""; 
        }

        /// <summary>
        /// Clears the results and then empties every card slot, re-enabling each placed card's menu
        /// item before its Tag is set to null. Hidden opponent boxes are included. Callers must
        /// call RefreshCards and updateUIState afterwards, as menuItemClearAll_Click does.
        /// </summary>
        private void clearAll()
        {
            clearStatistics(); 

            if (pictureBoxPreflopCard1.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxPreflopCard1.Tag).Id - 1].Enabled = true;
                pictureBoxPreflopCard1.Tag = null;
            }
            if (pictureBoxPreflopCard2.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxPreflopCard2.Tag).Id - 1].Enabled = true;
                pictureBoxPreflopCard2.Tag = null;
            }
            if (pictureBoxFlopCard1.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxFlopCard1.Tag).Id - 1].Enabled = true;
                pictureBoxFlopCard1.Tag = null;
            }
            if (pictureBoxFlopCard2.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxFlopCard2.Tag).Id - 1].Enabled = true;
                pictureBoxFlopCard2.Tag = null;
            }
            if (pictureBoxFlopCard3.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxFlopCard3.Tag).Id - 1].Enabled = true;
                pictureBoxFlopCard3.Tag = null;
            }
            if (pictureBoxTurnCard.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxTurnCard.Tag).Id - 1].Enabled = true;
                pictureBoxTurnCard.Tag = null;
            }
            if (pictureBoxRiverCard.Tag != null) 
            {
                cardsMenuItems[((Card)pictureBoxRiverCard.Tag).Id - 1].Enabled = true;
                pictureBoxRiverCard.Tag = null;
            }
            for (int cardIndex = 0; cardIndex < opponentsCardsPictureBoxes.Length; cardIndex++) 
            {
                if (opponentsCardsPictureBoxes[cardIndex].Tag != null) 
                {
                    cardsMenuItems[((Card)opponentsCardsPictureBoxes[cardIndex].Tag).Id - 1].Enabled = true;
                    opponentsCardsPictureBoxes[cardIndex].Tag = null;
                }
            }
        }

        /// <summary>
        /// The order matters: the Tags are cleared first so the redraw shows backs everywhere and
        /// both buttons are evaluated against an empty table.
        /// </summary>
        private void menuItemClearAll_Click(object sender, System.EventArgs e)
        {
            clearAll(); 
            RefreshCards(); 
            updateUIState(); 
        }

        /// <summary>
        /// Enables Calculate only when both hole cards and all three flop cards are set and the
        /// river is not set without a turn. For example, hole cards plus flop plus river but no
        /// turn disables it, while the same with a turn enables it. The simulation button also
        /// accepts hole cards with an entirely empty board.
        /// </summary>
        private void updateUIState() 
        {
            buttonCalculate.Enabled = 
                pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && 
                pictureBoxFlopCard1.Tag != null && pictureBoxFlopCard2.Tag != null && 
                pictureBoxFlopCard3.Tag != null && 
                (pictureBoxTurnCard.Tag != null || pictureBoxRiverCard.Tag == null); 
            startStopSimulationButton.Enabled = 
                (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && 
                pictureBoxFlopCard1.Tag == null && pictureBoxFlopCard2.Tag == null && 
                pictureBoxFlopCard3.Tag == null && pictureBoxTurnCard.Tag == null && 
                pictureBoxRiverCard.Tag == null) || 
                (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && 
                pictureBoxFlopCard1.Tag != null && pictureBoxFlopCard2.Tag != null && 
                pictureBoxFlopCard3.Tag != null && 
                (pictureBoxTurnCard.Tag != null || pictureBoxRiverCard.Tag == null));

            // Each active opponent's two boxes (indices 2i and 2i+1) must be both empty or both
            // filled. An opponent with only one known card disables the simulation button, and the
            // loop stops at the first such opponent.
            if (startStopSimulationButton.Enabled) 
            {
                int opponentsCount = opponentsCountComboBox.SelectedIndex + 1;

                for (int opponentIndex = 0; 
                    opponentIndex < opponentsCount && startStopSimulationButton.Enabled; 
                    opponentIndex++) 
                    startStopSimulationButton.Enabled = 
                        ((opponentsCardsPictureBoxes[opponentIndex * 2].Tag == null && 
                        opponentsCardsPictureBoxes[opponentIndex * 2 + 1].Tag == null) || 
                        (opponentsCardsPictureBoxes[opponentIndex * 2].Tag != null && 
                        opponentsCardsPictureBoxes[opponentIndex * 2 + 1].Tag != null));
            }
        }
    }
}

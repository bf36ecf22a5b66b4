/*
 * Handles the card-picking side of the offline calculator form. It loads card and deck bitmaps,
 * places cards into the hole, board and opponent boxes by context menu or by dragging, and keeps
 * the pictures and the start button in step. A placed card lives as a Card object in a box's Tag,
 * and a null Tag means an empty slot; the small-card boxes instead hold a card number in their
 * Tag. The menu and drag handlers that change a Tag then call RefreshCards to redraw from the Tags
 * and updateUIState to decide whether a simulation can start. A drag shares three fields:
 * moveCardId for a card taken from the deck, sourcePictureBox for a card taken from a placed box,
 * and controlFromPoint for the drop target, all reset after a drop or a lost capture.
 */
using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Drawing.Text;
using System.Resources;
using System.Windows.Forms;
using System.Security.Principal;
using System.Security.Permissions;

namespace PokerUI
{
	public partial class OfflineCalculatorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Loads the face bitmap for card number cardId the first time it is asked for and keeps it
		/// in smallCardsFaces at index cardId - 1, so later calls return the same Image; card 1
		/// reads card1.bmp and card 52 reads card52.bmp from the card folder beside the executable.
		/// </summary>
		private Image GetSmallCardFace(int cardId)
		{
			if (smallCardsFaces[cardId - 1] == null)
			{
				string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SmallCardsFacesPath);
				path = Path.Combine(path, "card" + cardId + ".bmp");

				smallCardsFaces[cardId - 1] = Image.FromFile(path);
			}

			return smallCardsFaces[cardId - 1];
		}

		/// <summary>
		/// Same lazy cache as GetSmallCardFace, for the single card-back bitmap; every empty slot
		/// and every used deck card shares this one Image object.
		/// </summary>
		private Image GetSmallCardDeck()
		{
			if (smallCardDeck == null)
			{
				string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SmallCardsFacesPath);
				path = Path.Combine(path, "deck.bmp");

				smallCardDeck = Image.FromFile(path);
			}

			return smallCardDeck;
		}

		/// <summary>
		/// Builds a cursor from a file in the cursors folder beside the executable; unlike the card
		/// images it is not cached, so each call creates a new Cursor.
		/// </summary>
		private Cursor LoadCursor(string fileName)
		{
			string filePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CursorsPath);
			filePath = Path.Combine(filePath, fileName);

			return new Cursor(filePath);
		}

		/// <summary>
		/// The table slots in RefreshCards draw through these two wrappers, which currently hand
		/// back the same small bitmaps the deck and opponent boxes use.
		/// </summary>
		private Image GetCardFace(int cardId)
		{
			return GetSmallCardFace(cardId);
		}

		private Image GetCardDeck()
		{
			return GetSmallCardDeck();
		}

		/// <summary>
		/// Walks the child tree of control and switches each matching button to FlatStyle.System so
		/// the operating system draws it; unlike the top-level pass in EnableXPStyle, nested
		/// buttons are switched whatever their current style.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for (int i=0; i<control.Controls.Count; i++)
			{
				// Comparing BaseType rather than using 'is' matches only classes that derive
				// straight from ButtonBase, such as Button, CheckBox and RadioButton, and not
				// their subclasses.
				if (control.Controls[i].GetType().BaseType == typeof(ButtonBase))
				{
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				}

				if (control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}
		/// <summary>
		/// Changes button drawing only when both conditions below hold; otherwise every control
		/// keeps its designer style.
		/// </summary>
		private void EnableXPStyle()
		{
			// Version 5.1 and later pass, 5.0 does not. A .manifest file must also sit beside the
			// executable.
			if (Environment.OSVersion.Version >= new Version(5, 1) && File.Exists(Application.ExecutablePath + ".manifest"))
			{
				// Only the form's direct children get the Flat check; their descendants are
				// handled by RecursivelyFormatForWinXP.
				for (int i=0; i<Controls.Count; i++)
				{
					if (Controls[i].GetType().BaseType == typeof(ButtonBase) && ((ButtonBase)Controls[i]).FlatStyle != FlatStyle.Flat)
					{
						((ButtonBase)Controls[i]).FlatStyle = FlatStyle.System;
					}

					RecursivelyFormatForWinXP(Controls[i]);
				}
			}
		}

		/// <summary>
		/// Runs on its own thread: fetches the remote background image and, when the server's
		/// Last-Modified time differs from the one stored in Config, overwrites the local
		/// background file and records the new time. Any failure, from the request to decoding or
		/// saving, is caught and ignored, leaving the file and Config as they were.
		/// </summary>
		private void LoadBackgroundThreadProc()
		{
			try
			{
				System.Net.HttpWebRequest webRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://www.ixrotix.com/feed/pokercalculator/calculatorbg.png");
				webRequest.Method = "GET";
				webRequest.ContentType = "image/png";
				webRequest.UserAgent = "PokerCalculator";

				// GetResponse throws a WebException for failed requests and error status codes,
				// which ends in the catch below.
				System.Net.HttpWebResponse webResponse = (System.Net.HttpWebResponse)webRequest.GetResponse();

				// Any difference counts, not only a newer time, so the stored value works as a
				// version stamp.
				if (Config.Instance.BackgroundLastModified.CompareTo(webResponse.LastModified) != 0)
				{
					Stream stream = webResponse.GetResponseStream();
					System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
					image.Save(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), BackgroundFilePath), System.Drawing.Imaging.ImageFormat.Png);

					// The time is stored and Config saved only after the image file has been
					// written, so a failed save does not record a new time.
					Config.Instance.BackgroundLastModified = webResponse.LastModified;
					Config.Instance.Save();
				}
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Runs once when the form loads: styling, card pictures from the current Tags, saved
		/// simulation settings, the start button state, the cached background, the two browser
		/// panes, and last the background refresh thread.
		/// </summary>
		private void OfflineCalculatorForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();

			// Card buttons
			RefreshCards();

			// Parameters
			handsCountNumericUpDown.Value = Config.Instance.SimulationHandsCount;
			// The combo lists opponent counts starting at one, so a saved count of 3 selects index
			// 2; showOpponents and updateUIState turn it back with SelectedIndex + 1.
			opponentsCountComboBox.SelectedIndex = Config.Instance.OpponentsCount - 1;

			// Cards selection
			for (int i=0; i<allCardsPictureBoxes.Length; i++)
			{
				// Clears the border on every card box so none looks selected at start.
				allCardsPictureBoxes[i].BorderStyle = BorderStyle.None;
			}

			// UI state
			updateUIState();

			// Background image
			using (FileStream fileStream = new FileStream(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), BackgroundFilePath), FileMode.Open, FileAccess.Read, FileShare.Read))
			{
				// The background file must already exist, since FileMode.Open throws otherwise.
				// Copying its bytes into memory and decoding from a MemoryStream closes the file
				// when the using block ends, whereas Image.FromFile would keep it locked for the
				// image's lifetime and block the background thread from replacing it.
				byte[] imageData = new byte[fileStream.Length];
				fileStream.Read(imageData, 0, imageData.Length);

				this.BackgroundImage = Image.FromStream(new MemoryStream(imageData));
			}

			// Left and right WebBrowsers
			object nMissing = null;
			// Navigate2 takes every argument by ref as object, so null locals stand for the unused
			// flags, target frame, post data and headers.
			object autoHeaderNull = null;
			object urlLeft = "http://www.ixrotix.com/feed/pokercalculator/left.html";
			object urlRight = "http://www.ixrotix.com/feed/pokercalculator/right.html";

			leftAxWebBrowser.Navigate2(ref urlLeft, ref nMissing, ref autoHeaderNull, ref nMissing, ref nMissing);
			rightAxWebBrowser.Navigate2(ref urlRight, ref nMissing, ref autoHeaderNull, ref nMissing, ref nMissing);

			// Both panes get a fixed 236 by 63 pixel size after navigation has begun.
			leftAxWebBrowser.Size = new Size(236, 63);
			rightAxWebBrowser.Size = new Size(236, 63);

			// Background image			
			Thread loadBackgroundThread = new Thread(LoadBackgroundThreadProc);
			// Started last, after this load has already read the background file, so a download by
			// this thread does not change the image set above.
			loadBackgroundThread.Start();
		}

		/// <summary>
		/// Shows the card boxes and result labels for the selected number of opponents and hides
		/// the rest; card boxes come in pairs, two per opponent.
		/// </summary>
		private void showOpponents()
		{
			int opponentsCount = opponentsCountComboBox.SelectedIndex + 1;

			// Show/hide card picture boxes
			for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
			{
				// Box i belongs to opponent i / 2: with 3 opponents, boxes 0 to 5 stay visible and
				// box 6 onward are hidden.
				if (i / 2 < opponentsCount)
				{
					opponentsCardsPictureBoxes[i].Visible = true;
				}
				else
				{
					// A hidden box also loses its card, so a removed opponent's card is no longer
					// disabled in the context menu, which reads only the Tags.
					opponentsCardsPictureBoxes[i].Tag = null;
					opponentsCardsPictureBoxes[i].Visible = false;
				}
			}

			// Show/hide opponents win/tie percentage values
			for (int i=0; i<opponentsWinPercentageValueLabels.Length; i++)
			{
				// Win and tie labels are one per opponent, indexed directly by opponent number.
				if (i < opponentsCount)
				{
					opponentsWinPercentageValueLabels[i].Visible = true;
				}
				else
				{
					opponentsWinPercentageValueLabels[i].Visible = false;
				}
			}
			for (int i=0; i<opponentsTiePercentageValueLabels.Length; i++)
			{
				if (i < opponentsCount)
				{
					opponentsTiePercentageValueLabels[i].Visible = true;
				}
				else
				{
					opponentsTiePercentageValueLabels[i].Visible = false;
				}
			}

			// Show/hide opponents labels
			for (int i=0; i<opponentsWinPercentageLabels.Length; i++)
			{
				if (i < opponentsCount)
				{
					opponentsWinPercentageLabels[i].Visible = true;
				}
				else
				{
					opponentsWinPercentageLabels[i].Visible = false;
				}
			}
			for (int i=0; i<opponentsTiePercentageLabels.Length; i++)
			{
				if (i < opponentsCount)
				{
					opponentsTiePercentageLabels[i].Visible = true;
				}
				else
				{
					opponentsTiePercentageLabels[i].Visible = false;
				}
			}
		}

		/// <summary>
		/// Redraws every slot from its Tag: a Card shows its face, null shows the card back. The
		/// box a drag started from and the deck card being dragged are skipped, so they keep the
		/// card back StartCardDrag gave them while the floating card control shows the face.
		/// </summary>
		private void RefreshCards()
		{
			if (sourcePictureBox != this.pictureBoxPreflopCard1)
			{
				if (pictureBoxPreflopCard1.Tag == null)
				{
					this.pictureBoxPreflopCard1.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxPreflopCard1.Image = GetCardFace(((Card)pictureBoxPreflopCard1.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxPreflopCard2)
			{
				if (pictureBoxPreflopCard2.Tag == null)
				{
					this.pictureBoxPreflopCard2.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxPreflopCard2.Image = GetCardFace(((Card)pictureBoxPreflopCard2.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxFlopCard1)
			{
				if (pictureBoxFlopCard1.Tag == null)
				{
					this.pictureBoxFlopCard1.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxFlopCard1.Image = GetCardFace(((Card)pictureBoxFlopCard1.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxFlopCard2)
			{
				if (pictureBoxFlopCard2.Tag == null)
				{
					this.pictureBoxFlopCard2.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxFlopCard2.Image = GetCardFace(((Card)pictureBoxFlopCard2.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxFlopCard3)
			{
				if (pictureBoxFlopCard3.Tag == null)
				{
					this.pictureBoxFlopCard3.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxFlopCard3.Image = GetCardFace(((Card)pictureBoxFlopCard3.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxTurnCard)
			{
				if (pictureBoxTurnCard.Tag == null)
				{
					this.pictureBoxTurnCard.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxTurnCard.Image = GetCardFace(((Card)pictureBoxTurnCard.Tag).Id);
				}
			}

			if (sourcePictureBox != this.pictureBoxRiverCard)
			{
				if (pictureBoxRiverCard.Tag == null)
				{
					this.pictureBoxRiverCard.Image = GetCardDeck();
				}
				else
				{
					this.pictureBoxRiverCard.Image = GetCardFace(((Card)pictureBoxRiverCard.Tag).Id);
				}
			}

			// Deck cards run 1 to 52 at cardsPictureBoxes[i - 1]; a card already placed shows its
			// back instead of its face.
			for (int i=1; i<=52; i++)
			{
				if (moveCardId != i)
				{
					if (!IsCardUsed(i))
					{
						cardsPictureBoxes[i-1].Image = GetSmallCardFace(i);
					}
					else
					{
						cardsPictureBoxes[i-1].Image = GetSmallCardDeck();
					}
				}
			}

			// Opponent boxes always use the small bitmaps directly, while the table slots above go
			// through GetCardFace and GetCardDeck.
			for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
			{
				if (sourcePictureBox != opponentsCardsPictureBoxes[i])
				{
					if (opponentsCardsPictureBoxes[i].Tag == null)
					{
						opponentsCardsPictureBoxes[i].Image = GetSmallCardDeck();
					}
					else
					{
						opponentsCardsPictureBoxes[i].Image = GetSmallCardFace(((Card)opponentsCardsPictureBoxes[i].Tag).Id);
					}
				}
			}
		}

		/// <summary>
		/// Runs as the context menu opens: records the right-clicked box for menuItemCard_Click and
		/// menuItemClear_Click to act on, then enables every card item before disabling each card
		/// held by a table or opponent box, so one card cannot be placed twice.
		/// </summary>
		private void contextMenuSelectCard_Popup(object sender, System.EventArgs e)
		{
			for (int i=0; i<cardsMenuItems.Length; i++)
			{
				cardsMenuItems[i].Enabled = true;
			}

			// SourceControl is the box the menu was opened on; the cast requires this menu to be
			// attached only to PictureBoxes.
			popupMenuTargetPictureBox = (PictureBox)contextMenuSelectCard.SourceControl;

			if (pictureBoxPreflopCard1.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxPreflopCard1.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxPreflopCard2.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxPreflopCard2.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxFlopCard1.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxFlopCard1.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxFlopCard2.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxFlopCard2.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxFlopCard3.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxFlopCard3.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxTurnCard.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxTurnCard.Tag).Id - 1].Enabled = false;
			}
			if (pictureBoxRiverCard.Tag != null)
			{
				cardsMenuItems[((Card)pictureBoxRiverCard.Tag).Id - 1].Enabled = false;
			}

			// Opponent boxes are checked whatever their visibility.
			for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
			{
				if (opponentsCardsPictureBoxes[i].Tag != null)
				{
					cardsMenuItems[((Card)opponentsCardsPictureBoxes[i].Tag).Id - 1].Enabled = false;
				}
			}
		}

		/// <summary>
		/// Builds the chosen card from the menu path: the rank comes from which rank submenu holds
		/// the clicked item, the suit from the item's text. Choosing Hearts under Kings, for
		/// example, gives Card(FACE_K, SUIT_H); an item matching no branch leaves FACE_EMPTY or
		/// SUIT_EMPTY in the Card.
		/// </summary>
		private void menuItemCard_Click(object sender, System.EventArgs e)
		{
			MenuItem selectedMenuItem = (MenuItem)sender;

			FACE face = FACE.FACE_EMPTY;
			if (selectedMenuItem.Parent == this.menuItemAces)
			{
				face = FACE.FACE_A;
			}
			else if (selectedMenuItem.Parent == this.menuItemKings)
			{
				face = FACE.FACE_K;
			}
			else if (selectedMenuItem.Parent == this.menuItemQueens)
			{
				face = FACE.FACE_Q;
			}
			else if (selectedMenuItem.Parent == this.menuItemJacks)
			{
				face = FACE.FACE_J;
			}
			else if (selectedMenuItem.Parent == this.menuItemTens)
			{
				face = FACE.FACE_T;
			}
			else if (selectedMenuItem.Parent == this.menuItemNines)
			{
				face = FACE.FACE_9;
			}
			else if (selectedMenuItem.Parent == this.menuItemEights)
			{
				face = FACE.FACE_8;
			}
			else if (selectedMenuItem.Parent == this.menuItemSevens)
			{
				face = FACE.FACE_7;
			}
			else if (selectedMenuItem.Parent == this.menuItemSixs)
			{
				face = FACE.FACE_6;
			}
			else if (selectedMenuItem.Parent == this.menuItemFives)
			{
				face = FACE.FACE_5;
			}
			else if (selectedMenuItem.Parent == this.menuItemFours)
			{
				face = FACE.FACE_4;
			}
			else if (selectedMenuItem.Parent == this.menuItemThrees)
			{
				face = FACE.FACE_3;
			}
			else if (selectedMenuItem.Parent == this.menuItemTwos)
			{
				face = FACE.FACE_2;
			}

			SUIT suit = SUIT.SUIT_EMPTY;
			switch (selectedMenuItem.Text)
			{
				case "Clubs":
					suit = SUIT.SUIT_C;
					break;
				case "Diamonds":
					suit = SUIT.SUIT_D;
					break;
				case "Hearts":
					suit = SUIT.SUIT_H;
					break;
				case "Spades":
					suit = SUIT.SUIT_S;
					break;
			}

			// Replaces any card the box held; the old card's menu item becomes enabled again on
			// the next popup, which recomputes all items from the Tags.
			this.popupMenuTargetPictureBox.Tag = new Card(face, suit);

			RefreshCards();
			updateUIState();
		}

		/// <summary>
		/// Does nothing on an empty box. The item is re-enabled before the Tag is cleared because
		/// its index comes from the Card in that Tag.
		/// </summary>
		private void menuItemClear_Click(object sender, System.EventArgs e)
		{
			if (this.popupMenuTargetPictureBox.Tag != null)
			{
				cardsMenuItems[((Card)this.popupMenuTargetPictureBox.Tag).Id - 1].Enabled = true;
				this.popupMenuTargetPictureBox.Tag = null;

				RefreshCards();
				updateUIState();
			}
		}

		/// <summary>
		/// Blanks the player's and every opponent's win and tie figures and the completion label;
		/// the cards are left alone.
		/// </summary>
		private void clearStatistics()
		{
			this.winPercentageValueLabel.Text = "";
			this.tiePercentageValueLabel.Text = "";
			this.completeValueLabel.Text = "";

			for (int i=0; i<opponentsWinPercentageValueLabels.Length; i++)
			{
				opponentsWinPercentageValueLabels[i].Text = "";
			}
			for (int i=0; i<opponentsTiePercentageValueLabels.Length; i++)
			{
				opponentsTiePercentageValueLabels[i].Text = "";
			}

		}
		/// <summary>
		/// Clears statistics and every table and opponent slot, re-enabling each card's menu item
		/// before its Tag goes, since the index comes from that Card. Nothing is redrawn here;
		/// menuItemClearAll_Click follows with RefreshCards and updateUIState.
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
			for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
			{
				if (opponentsCardsPictureBoxes[i].Tag != null)
				{
					cardsMenuItems[((Card)opponentsCardsPictureBoxes[i].Tag).Id - 1].Enabled = true;
					opponentsCardsPictureBoxes[i].Tag = null;
				}
			}
		}

		private void menuItemClearAll_Click(object sender, System.EventArgs e)
		{
			clearAll();

			RefreshCards();
			updateUIState();
		}

		/// <summary>
		/// Enables the start button only for a complete deal shape: both hole cards and a board of
		/// 0, 3, 4 or 5 cards filled in street order. Hole cards plus flop cards 1 and 2 without
		/// flop card 3 leave it disabled, as does a turn without a full flop or a river without a
		/// turn.
		/// </summary>
		private void updateUIState()
		{
			startStopSimulationButton.Enabled = (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && pictureBoxFlopCard1.Tag == null && pictureBoxFlopCard2.Tag == null && pictureBoxFlopCard3.Tag == null && pictureBoxTurnCard.Tag == null && pictureBoxRiverCard.Tag == null) ||
									 (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && pictureBoxFlopCard1.Tag != null && pictureBoxFlopCard2.Tag != null && pictureBoxFlopCard3.Tag != null && pictureBoxTurnCard.Tag == null && pictureBoxRiverCard.Tag == null) ||
									 (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && pictureBoxFlopCard1.Tag != null && pictureBoxFlopCard2.Tag != null && pictureBoxFlopCard3.Tag != null && pictureBoxTurnCard.Tag != null && pictureBoxRiverCard.Tag == null) || 
									 (pictureBoxPreflopCard1.Tag != null && pictureBoxPreflopCard2.Tag != null && pictureBoxFlopCard1.Tag != null && pictureBoxFlopCard2.Tag != null && pictureBoxFlopCard3.Tag != null && pictureBoxTurnCard.Tag != null && pictureBoxRiverCard.Tag != null);

			// Check opponent cards
			if (startStopSimulationButton.Enabled)
			{
				// Each active opponent's pair must be both set or both empty; a lone card disables
				// the button and the loop stops there. With 2 opponents, box pairs 0-1 and 2-3 are
				// checked and the rest ignored.
				int opponentsCount = opponentsCountComboBox.SelectedIndex + 1;
				for (int i=0; i<opponentsCount && startStopSimulationButton.Enabled; i++)
				{
					startStopSimulationButton.Enabled = (opponentsCardsPictureBoxes[i*2].Tag == null && opponentsCardsPictureBoxes[i*2 + 1].Tag == null) ||
																				(opponentsCardsPictureBoxes[i*2].Tag != null && opponentsCardsPictureBoxes[i*2 + 1].Tag != null);
				}
			}
		}

		/// <summary>
		/// Starts a drag: the card control takes the picked box's place and face, the box shows
		/// the card back, and the control takes the capture, so that its MouseMove, MouseUp and
		/// CaptureChanged handlers carry the card on.
		/// </summary>
		private void StartCardDrag(PictureBox pictureBox, MouseEventArgs e)
		{
			// Keeps the pointer's position within the box where the drag began.
			capturePoint = new Point(e.X, e.Y);
			cardControl.CardImage = pictureBox.Image;
			cardControl.PictureBox.Size = pictureBox.Size;
			// Opens the card control exactly over the picked box, in screen coordinates, so the
			// card appears to lift from where it lay.
			cardControl.ShowControl(pictureBox.RectangleToScreen(pictureBox.ClientRectangle));
			pictureBox.Image = GetSmallCardDeck();
			cardControl.Cursor = moveHandCursor;
			// With capture, later mouse events go to the card control even outside its bounds, and
			// losing capture raises cardControl_CaptureChanged.
			cardControl.Capture = true;
		}

		private void cardPictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			// The right button is left to the box's context menu. Table and opponent boxes both
			// hold a Card in their Tag.
			if (e.Button == MouseButtons.Left && ((PictureBox)sender).Tag != null)
			{
				// moveCardId of -1 marks a drag from a placed box, and sourcePictureBox names that
				// box.
				moveCardId = -1;
				sourcePictureBox = (PictureBox)sender;
				StartCardDrag(sourcePictureBox, e);
			}
		}

		private void smallCardPictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			// Deck boxes keep their card number in Tag. Only a card not already placed can be
			// dragged, and sourcePictureBox is null because no slot is being emptied.
			int cardId = Convert.ToInt32(((PictureBox)sender).Tag);
			if (e.Button == MouseButtons.Left && !IsCardUsed(cardId))
			{
				moveCardId = cardId;
				sourcePictureBox = null;
				StartCardDrag((PictureBox)sender, e);
			}
		}

		/// <summary>
		/// Opponent boxes follow the same drag rules as table slots, both holding a Card in Tag.
		/// </summary>
		private void opponentCardPictureBox_MouseDown(object sender, MouseEventArgs e)
		{
			cardPictureBox_MouseDown(sender, e);
		}

		/// <summary>
		/// The hand cursor appears only over deck cards still free to drag, matching
		/// smallCardPictureBox_MouseDown.
		/// </summary>
		private void smallCardPictureBox_MouseEnter(object sender, System.EventArgs e)
		{
			if (!IsCardUsed(Convert.ToInt32(((PictureBox)sender).Tag)))
			{
				((PictureBox)sender).Cursor = handCursor;
			}
		}

		/// <summary>
		/// While the card control holds capture, the box's cursor is left as it is during the drag.
		/// </summary>
		private void smallCardPictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			if (!cardControl.Capture)
			{
				((PictureBox)sender).Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Only filled slots show the hand cursor, matching cardPictureBox_MouseDown, which ignores
		/// empty slots.
		/// </summary>
		private void cardPictureBox_MouseEnter(object sender, System.EventArgs e)
		{
			if (((PictureBox)sender).Tag != null)
			{
				((PictureBox)sender).Cursor = handCursor;
			}
		}

		private void cardPictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			if (!cardControl.Capture)
			{
				((PictureBox)sender).Cursor = Cursors.Default;
			}
		}

		private void opponentCardPictureBox_MouseEnter(object sender, System.EventArgs e)
		{
			if (((PictureBox)sender).Tag != null)
			{
				((PictureBox)sender).Cursor = handCursor;
			}
		}

		private void opponentCardPictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			if (!cardControl.Capture)
			{
				((PictureBox)sender).Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// When the handle differs from the card control's own, the drag ends with no Tag changed:
		/// the drag fields are reset and the redraw puts every card back as it was.
		/// </summary>
		private void cardControl_CaptureChanged(object sender, CaptureChangedEventArgs e)
		{
			// We lost the capture, mouse up event was called outside the cardControl.
			// Deal with the moved card and reset variables
			if (e.Handle != cardControl.Handle)
			{
				moveCardId = -1;
				controlFromPoint = null;
				sourcePictureBox = null;

				cardControl.HideControl();

				RefreshCards();
				updateUIState();
			}
		}

		/// <summary>
		/// Finishes a drag. With a drop target, a deck card becomes a new Card in the target; a
		/// card from a placed box moves to the target, replacing anything there, and the source is
		/// emptied, while dropping on the same box changes nothing. With no target, a placed card
		/// is removed from its box and a deck card is simply let go.
		/// </summary>
		private void cardControl_MouseUp(object sender, MouseEventArgs e)
		{
			if (controlFromPoint != null)
			{
				// Moving a card from cardsPanel, insert the card in the new location
				if (moveCardId != -1)
				{
					if (controlFromPoint == this.pictureBoxPreflopCard1)
					{
						this.pictureBoxPreflopCard1.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxPreflopCard2)
					{
						this.pictureBoxPreflopCard2.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxFlopCard1)
					{
						this.pictureBoxFlopCard1.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxFlopCard2)
					{
						this.pictureBoxFlopCard2.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxFlopCard3)
					{
						this.pictureBoxFlopCard3.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxTurnCard)
					{
						this.pictureBoxTurnCard.Tag = new Card(moveCardId);
					}
					else if (controlFromPoint == this.pictureBoxRiverCard)
					{
						this.pictureBoxRiverCard.Tag = new Card(moveCardId);
					}
					else
					{
						// A target that is not a table slot is looked for among the opponent
						// boxes; if it matches none, no Tag changes.
						for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
						{
							if (controlFromPoint == opponentsCardsPictureBoxes[i])
							{
								opponentsCardsPictureBoxes[i].Tag = new Card(moveCardId);
								break;
							}
						}
					}
				}
				// Moving a card from a location inside the UI to another
				else if (controlFromPoint != sourcePictureBox)
				{
					// Swap cards
					if (controlFromPoint == this.pictureBoxPreflopCard1)
					{
						// The target takes the source's Card and any card it held is dropped; only
						// the source side is emptied afterwards.
						this.pictureBoxPreflopCard1.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxPreflopCard2)
					{
						this.pictureBoxPreflopCard2.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxFlopCard1)
					{
						this.pictureBoxFlopCard1.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxFlopCard2)
					{
						this.pictureBoxFlopCard2.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxFlopCard3)
					{
						this.pictureBoxFlopCard3.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxTurnCard)
					{
						this.pictureBoxTurnCard.Tag = sourcePictureBox.Tag;
					}
					else if (controlFromPoint == this.pictureBoxRiverCard)
					{
						this.pictureBoxRiverCard.Tag = sourcePictureBox.Tag;
					}
					else
					{
						for (int i=0; i<opponentsCardsPictureBoxes.Length; i++)
						{
							if (controlFromPoint == opponentsCardsPictureBoxes[i])
							{
								opponentsCardsPictureBoxes[i].Tag = sourcePictureBox.Tag;
								break;
							}
						}
					}

					// Cleared only after the target has copied the Tag. This also happens when the
					// target matched none of the boxes, so the card leaves the table.
					sourcePictureBox.Tag = null;
				}
			}
			// We cleared the card, remove it and mark to enable it again in the cardsPanel
			else
			{
				if (sourcePictureBox != null)
				{
					sourcePictureBox.Tag = null;
				}
			}

			//
			// Clean up and update the UI
			//
			controlFromPoint = null;
			// Reset after every drop so RefreshCards draws the source box and the dragged deck
			// card again instead of skipping them.
			moveCardId = -1;
			sourcePictureBox = null;

			RefreshCards();
			updateUIState();
		}
	}
}

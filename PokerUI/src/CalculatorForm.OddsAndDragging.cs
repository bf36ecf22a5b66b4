/*
 * Fills the calculator form's hand-odds display and runs drag-and-drop of cards between the deck
 * palette, the board slots and the opponents' boxes. The Calculate handler picks one of three
 * PokerStatistics calls from which board slots hold a card, then shows best hands for the player
 * and the opponents and lists per-combination probabilities. Each slot keeps its card as a Card in
 * Tag. Dragging shares moveCardId, sourcePictureBox, controlFromPoint and capturePoint: a
 * MouseDown handler sets them and starts the drag, cardControl_MouseMove previews the card on the
 * box under the cursor, and cardControl_MouseUp writes the Tags and resets the fields. Two notify
 * callbacks turn simulation progress into win and tie percentages.
 */
namespace PokerUI
{
 using System;
 using System.Drawing;
 using System.Runtime.InteropServices;
 using System.Windows.Forms;

 public partial class CalculatorForm : System.Windows.Forms.Form
 {
  /// <summary>
  /// Fills the current, turn and river hand displays and the probability list from the cards on the
  /// board. All results come back through the ref arguments below, so which of them are filled
  /// depends on the PokerStatistics call that is chosen.
  /// </summary>
  private void buttonCalculate_Click(object sender, System.EventArgs e)
  {
   int currentCombination = 0;
   int currentCombinationRank = 0;

   int riverCombination = 0;
   int riverCombinationRank = 0;
   int opponentRiverCombination = 0;
   int opponentRiverCombinationRank = 0;
   int totalHands = 0;

   int turnCombination = 0;
   int turnCombinationRank = 0;
   int opponentTurnCombination = 0;
   int opponentTurnCombinationRank = 0;

   int opponentCurrentCombination = 0;
   int opponentCurrentCombinationRank = 0;

   COMBINATION_INFO[] riverProbabilities = null;
   COMBINATION_INFO[] turnProbabilities = null;

   // DoEvents handles pending messages so the cleared display can repaint before the
   // PokerStatistics call runs on the UI thread.
   clearStatistics();
   Application.DoEvents();

   // With a full flop and no river, forecasts are made. Every other case, including an incomplete
   // flop, takes the river call, which reads all seven board Tags.
   if (pictureBoxFlopCard1.Tag != null &&
    pictureBoxFlopCard2.Tag != null &&
    pictureBoxFlopCard3.Tag != null &&
    pictureBoxRiverCard.Tag == null)
   {
    // With no turn card, the flop call fills both turn and river results. With a turn card, the
    // turn call fills only the river ones, and the turn block below is skipped.
    if (pictureBoxTurnCard.Tag == null)
    {
     PokerStatistics.CalculateFlopCombinationProbabilities(
      ((Card)pictureBoxPreflopCard1.Tag).Id,
      ((Card)pictureBoxPreflopCard2.Tag).Id,
      ((Card)pictureBoxFlopCard1.Tag).Id,
      ((Card)pictureBoxFlopCard2.Tag).Id,
      ((Card)pictureBoxFlopCard3.Tag).Id,
      ref currentCombination,
      ref currentCombinationRank,
      ref turnCombination,
      ref turnCombinationRank,
      ref riverCombination,
      ref riverCombinationRank,
      ref opponentCurrentCombination,
      ref opponentCurrentCombinationRank,
      ref opponentTurnCombination,
      ref opponentTurnCombinationRank,
      ref opponentRiverCombination,
      ref opponentRiverCombinationRank,
      ref totalHands,
      ref turnProbabilities,
      ref riverProbabilities);

     // A Combination is rebuilt from the int code returned by the call; its five cards and
     // TypeName drive the small picture boxes and the label.
     Combination handOnTurn = new Combination(turnCombination);

     playerBestHandOnTurnCard1PictureBox.Image = GetSmallCardFace(handOnTurn.Card1.Id);
     playerBestHandOnTurnCard2PictureBox.Image = GetSmallCardFace(handOnTurn.Card2.Id);
     playerBestHandOnTurnCard3PictureBox.Image = GetSmallCardFace(handOnTurn.Card3.Id);
     playerBestHandOnTurnCard4PictureBox.Image = GetSmallCardFace(handOnTurn.Card4.Id);
     playerBestHandOnTurnCard5PictureBox.Image = GetSmallCardFace(handOnTurn.Card5.Id);
     playerBestHandOnTurnNameLabel.Text = handOnTurn.TypeName;
     playerBestHandRankValueOnTurnLabel.Text = turnCombinationRank.ToString();
  
     Combination opponentHandOnTurn = new Combination(opponentTurnCombination);

     opponentsBestHandOnTurnCard1PictureBox.Image = GetSmallCardFace(opponentHandOnTurn.Card1.Id);
     opponentsBestHandOnTurnCard2PictureBox.Image = GetSmallCardFace(opponentHandOnTurn.Card2.Id);
     opponentsBestHandOnTurnCard3PictureBox.Image = GetSmallCardFace(opponentHandOnTurn.Card3.Id);
     opponentsBestHandOnTurnCard4PictureBox.Image = GetSmallCardFace(opponentHandOnTurn.Card4.Id);
     opponentsBestHandOnTurnCard5PictureBox.Image = GetSmallCardFace(opponentHandOnTurn.Card5.Id);
     opponentsBestHandOnTurnNameLabel.Text = opponentHandOnTurn.TypeName;
     opponentsBestHandRankValueOnTurnLabel.Text = opponentTurnCombinationRank.ToString();

     // The loop stops at the first entry whose probability is exactly 1 and skips entries at 0.
     // For example, probabilities {0.3, 0, 1, 0.2} give one row for 0.3 and nothing after the 1.
     for (int i = 0; i < turnProbabilities.Length && turnProbabilities[i].probability != 1; i++)
     {
      if (turnProbabilities[i].probability != 0)
      {
       // combinationType counts from 1, so 1 is subtracted to index CombinationNames.
       ListViewItem item = probabilitiesListView.Items.Add(CombinationNames[(int)turnProbabilities[i].combinationType-1]);
       // Probabilities below 0.0001 (0.01%) get a fixed "< " label instead of a percentage. The
       // "##.##" format drops a leading zero, so 0.2345 shows as "23.45", 0.005 as ".5" and
       // 0.00005 as "< " followed by ".01".
       if (turnProbabilities[i].probability >= 0.0001)
        item.SubItems.Add((turnProbabilities[i].probability*100).ToString("##.##"));
       else
        item.SubItems.Add("< " + (0.01).ToString("##.##"));

       item.SubItems.Add(turnProbabilities[i].outs.ToString());

       item.SubItems.Add(new Combination(turnProbabilities[i].bestCombination).ToString());
       item.SubItems.Add(turnProbabilities[i].bestCombinationRank.ToString());

       // The opponent columns are added only when the opponent rank is nonzero, so such rows end
       // after the player's rank column.
       if (turnProbabilities[i].opponentBestCombinationRank != 0)
       {
        item.SubItems.Add(new Combination(turnProbabilities[i].opponentBestCombination).ToString());
        item.SubItems.Add(turnProbabilities[i].opponentBestCombinationRank.ToString());
       }
      }
     }
     // A shaded "On Turn" header row goes above the turn rows, but only if at least one turn row
     // was added.
     if (probabilitiesListView.Items.Count != 0)
     {
      ListViewItem item = probabilitiesListView.Items.Insert(0, "On Turn");
      item.BackColor = System.Drawing.SystemColors.Control;
     }
    }
    else
    {
     PokerStatistics.CalculateTurnCombinationProbabilities(
      ((Card)pictureBoxPreflopCard1.Tag).Id,
      ((Card)pictureBoxPreflopCard2.Tag).Id,
      ((Card)pictureBoxFlopCard1.Tag).Id,
      ((Card)pictureBoxFlopCard2.Tag).Id,
      ((Card)pictureBoxFlopCard3.Tag).Id,
      ((Card)pictureBoxTurnCard.Tag).Id,
      ref currentCombination,
      ref currentCombinationRank,
      ref riverCombination,
      ref riverCombinationRank,
      ref opponentCurrentCombination,
      ref opponentCurrentCombinationRank,
      ref opponentRiverCombination,
      ref opponentRiverCombinationRank,
      ref totalHands,
      ref riverProbabilities);
    }

    // Both forecast paths reach this point, so river results are always shown once the flop is
    // full and the river is empty.
    Combination handOnRiver = new Combination(riverCombination);

    playerBestHandOnRiverCard1PictureBox.Image = GetSmallCardFace(handOnRiver.Card1.Id);
    playerBestHandOnRiverCard2PictureBox.Image = GetSmallCardFace(handOnRiver.Card2.Id);
    playerBestHandOnRiverCard3PictureBox.Image = GetSmallCardFace(handOnRiver.Card3.Id);
    playerBestHandOnRiverCard4PictureBox.Image = GetSmallCardFace(handOnRiver.Card4.Id);
    playerBestHandOnRiverCard5PictureBox.Image = GetSmallCardFace(handOnRiver.Card5.Id);
    playerBestHandOnRiverNameLabel.Text = handOnRiver.TypeName;
    playerBestHandRankValueOnRiverLabel.Text = riverCombinationRank.ToString();

    Combination opponentHandOnRiver = new Combination(opponentRiverCombination);

    opponentsBestHandOnRiverCard1PictureBox.Image = GetSmallCardFace(opponentHandOnRiver.Card1.Id);
    opponentsBestHandOnRiverCard2PictureBox.Image = GetSmallCardFace(opponentHandOnRiver.Card2.Id);
    opponentsBestHandOnRiverCard3PictureBox.Image = GetSmallCardFace(opponentHandOnRiver.Card3.Id);
    opponentsBestHandOnRiverCard4PictureBox.Image = GetSmallCardFace(opponentHandOnRiver.Card4.Id);
    opponentsBestHandOnRiverCard5PictureBox.Image = GetSmallCardFace(opponentHandOnRiver.Card5.Id);
    opponentsBestHandOnRiverNameLabel.Text = opponentHandOnRiver.TypeName;
    opponentsBestHandRankValueOnRiverLabel.Text = opponentRiverCombinationRank.ToString();

    // The count before the river rows is kept so the "On River" header lands right above the first
    // river row, after any turn block and its header.
    int oldProbabilitiesItemsCount = probabilitiesListView.Items.Count;

    for (int i = 0; i < riverProbabilities.Length && riverProbabilities[i].probability != 1; i++)
    {
     if (riverProbabilities[i].probability != 0)
     {
      ListViewItem item = probabilitiesListView.Items.Add(CombinationNames[(int)riverProbabilities[i].combinationType-1]);
      if (riverProbabilities[i].probability >= 0.0001)
       item.SubItems.Add((riverProbabilities[i].probability*100).ToString("##.##"));
      else
       item.SubItems.Add("< " + (0.01).ToString("##.##"));

      // Outs are shown only when a turn card is set. Otherwise an empty cell keeps the later
      // columns in place.
      if (pictureBoxTurnCard.Tag != null)
       item.SubItems.Add(riverProbabilities[i].outs.ToString());
      else
       item.SubItems.Add("");

      item.SubItems.Add(new Combination(riverProbabilities[i].bestCombination).ToString());
      item.SubItems.Add(riverProbabilities[i].bestCombinationRank.ToString());

      if (riverProbabilities[i].opponentBestCombinationRank != 0)
      {
       item.SubItems.Add(new Combination(riverProbabilities[i].opponentBestCombination).ToString());
       item.SubItems.Add(riverProbabilities[i].opponentBestCombinationRank.ToString());
      }
     }
    }
    if (oldProbabilitiesItemsCount != probabilitiesListView.Items.Count)
    {
     ListViewItem item = probabilitiesListView.Items.Insert(oldProbabilitiesItemsCount, "On River");
     item.BackColor = System.Drawing.SystemColors.Control;
    }
   }
   else
   {
    PokerStatistics.CalculateRiverCombinationProbabilities(
     ((Card)pictureBoxPreflopCard1.Tag).Id,
     ((Card)pictureBoxPreflopCard2.Tag).Id,
     ((Card)pictureBoxFlopCard1.Tag).Id,
     ((Card)pictureBoxFlopCard2.Tag).Id,
     ((Card)pictureBoxFlopCard3.Tag).Id,
     ((Card)pictureBoxTurnCard.Tag).Id,
     ((Card)pictureBoxRiverCard.Tag).Id,
     ref currentCombination,
     ref currentCombinationRank,
     ref opponentCurrentCombination,
     ref opponentCurrentCombinationRank,
     ref totalHands);
   }

   // The current hand is shown on all three paths, since every PokerStatistics call fills
   // currentCombination.
   Combination currentHand = new Combination(currentCombination);

   playerCurrentHandCard1PictureBox.Image = GetSmallCardFace(currentHand.Card1.Id);
   playerCurrentHandCard2PictureBox.Image = GetSmallCardFace(currentHand.Card2.Id);
   playerCurrentHandCard3PictureBox.Image = GetSmallCardFace(currentHand.Card3.Id);
   playerCurrentHandCard4PictureBox.Image = GetSmallCardFace(currentHand.Card4.Id);
   playerCurrentHandCard5PictureBox.Image = GetSmallCardFace(currentHand.Card5.Id);
   playerCurrentHandNameLabel.Text = currentHand.TypeName;
   playerCurrentHandRankValueLabel.Text = currentCombinationRank.ToString();

   Combination opponentCurrentHand = new Combination(opponentCurrentCombination);

   opponentsBestCurrentHandCard1PictureBox.Image = GetSmallCardFace(opponentCurrentHand.Card1.Id);
   opponentsBestCurrentHandCard2PictureBox.Image = GetSmallCardFace(opponentCurrentHand.Card2.Id);
   opponentsBestCurrentHandCard3PictureBox.Image = GetSmallCardFace(opponentCurrentHand.Card3.Id);
   opponentsBestCurrentHandCard4PictureBox.Image = GetSmallCardFace(opponentCurrentHand.Card4.Id);
   opponentsBestCurrentHandCard5PictureBox.Image = GetSmallCardFace(opponentCurrentHand.Card5.Id);
   opponentsBestCurrentHandNameLabel.Text = opponentCurrentHand.TypeName;
   opponentsBestCurrentHandRankValueLabel.Text = opponentCurrentCombinationRank.ToString();
  }

  /// <summary>
  /// Starts a drag: the card control takes the picked box's place and face, the box shows the
  /// given back, and the control takes the capture, so that its MouseMove, MouseUp and
  /// CaptureChanged handlers carry the card on.
  /// </summary>
  private void StartCardDrag(PictureBox pictureBox, Image back, MouseEventArgs e)
  {
   capturePoint = new Point(e.X, e.Y);
   cardControl.CardImage = pictureBox.Image;
   cardControl.PictureBox.Size = pictureBox.Size;
   cardControl.ShowControl(pictureBox.RectangleToScreen(pictureBox.ClientRectangle));
   pictureBox.Image = back;
   cardControl.Cursor = moveHandCursor;
   cardControl.Capture = true;
  }

  private void cardPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   // The right button is left to the slot's context menu.
   if (e.Button == MouseButtons.Left && ((PictureBox)sender).Tag != null)
   {
    // A moveCardId of -1 marks a drag of a card already placed in a slot. sourcePictureBox
    // remembers that slot, and the full-size deck back is shown in it while the card is carried.
    moveCardId = -1;
    sourcePictureBox = (PictureBox)sender;
    StartCardDrag(sourcePictureBox, GetCardDeck(), e);
   }
  }

  private void smallCardPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   // Palette boxes store the card id as a number in Tag, not as a Card. A card already on the
   // board or with an opponent can't be picked up.
   int cardId = Convert.ToInt32(((PictureBox)sender).Tag);
   if (e.Button == MouseButtons.Left && !IsCardUsed(cardId))
   {
    // A palette drag has no source slot. The card id alone says what to place on drop.
    moveCardId = cardId;
    sourcePictureBox = null;
    StartCardDrag((PictureBox)sender, GetSmallCardDeck(), e);
   }
  }

  private void opponentCardPictureBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   if (e.Button == MouseButtons.Left && ((PictureBox)sender).Tag != null)
   {
    // The same as a board-slot drag, but the opponent box shows the small deck back.
    moveCardId = -1;
    sourcePictureBox = (PictureBox)sender;
    StartCardDrag(sourcePictureBox, GetSmallCardDeck(), e);
   }
  }

  private void smallCardPictureBox_MouseEnter(object sender, System.EventArgs e)
  {
   if (!IsCardUsed(Convert.ToInt32(((PictureBox)sender).Tag)))
    ((PictureBox)sender).Cursor = handCursor;
  }

  private void smallCardPictureBox_MouseLeave(object sender, System.EventArgs e)
  {
   // While the card control holds the capture, a drag is in progress and the cursor stays as it
   // is.
   if (!cardControl.Capture)
    ((PictureBox)sender).Cursor = Cursors.Default;
  }

  private void cardPictureBox_MouseEnter(object sender, System.EventArgs e)
  {
   if (((PictureBox)sender).Tag != null)
    ((PictureBox)sender).Cursor = handCursor;
  }

  private void cardPictureBox_MouseLeave(object sender, System.EventArgs e)
  {
   if (!cardControl.Capture)
    ((PictureBox)sender).Cursor = Cursors.Default;
  }

  private void opponentCardPictureBox_MouseEnter(object sender, System.EventArgs e)
  {
   if (((PictureBox)sender).Tag != null)
    ((PictureBox)sender).Cursor = handCursor;
  }

  private void opponentCardPictureBox_MouseLeave(object sender, System.EventArgs e)
  {
   if (!cardControl.Capture)
    ((PictureBox)sender).Cursor = Cursors.Default;
  }

  private void cardControl_CaptureChanged(object sender, CaptureChangedEventArgs e)
  {
   // When the capture goes to any handle other than the card control's, the drag is dropped
   // without changing any Tag, and the boxes are redrawn.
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

  private void cardControl_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   // controlFromPoint is null when the cursor was last over the form itself rather than one of its
   // child controls.
   if (controlFromPoint != null)
   {
    // From the palette, only the seven board slots and the opponent boxes accept the card, and any
    // card already there is replaced. A drop on any other control changes nothing.
    if (moveCardId != -1)
    {
     if (controlFromPoint == pictureBoxPreflopCard1)
      pictureBoxPreflopCard1.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxPreflopCard2)
      pictureBoxPreflopCard2.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxFlopCard1)
      pictureBoxFlopCard1.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxFlopCard2)
      pictureBoxFlopCard2.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxFlopCard3)
      pictureBoxFlopCard3.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxTurnCard)
      pictureBoxTurnCard.Tag = new Card(moveCardId);
     else if (controlFromPoint == pictureBoxRiverCard)
      pictureBoxRiverCard.Tag = new Card(moveCardId);
     else
     for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
     {
      if (controlFromPoint == opponentsCardsPictureBoxes[i])
      {
       opponentsCardsPictureBoxes[i].Tag = new Card(moveCardId);
       break;
      }
     }
    }
    else if (controlFromPoint != sourcePictureBox)
    {
     if (controlFromPoint == pictureBoxPreflopCard1)
      pictureBoxPreflopCard1.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxPreflopCard2)
      pictureBoxPreflopCard2.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxFlopCard1)
      pictureBoxFlopCard1.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxFlopCard2)
      pictureBoxFlopCard2.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxFlopCard3)
      pictureBoxFlopCard3.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxTurnCard)
      pictureBoxTurnCard.Tag = sourcePictureBox.Tag;
     else if (controlFromPoint == pictureBoxRiverCard)
      pictureBoxRiverCard.Tag = sourcePictureBox.Tag;
     else
     for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
     {
      if (controlFromPoint == opponentsCardsPictureBoxes[i])
      {
       opponentsCardsPictureBoxes[i].Tag = sourcePictureBox.Tag;
       break;
      }
     }
     sourcePictureBox.Tag = null;
    }
   }
   else if (sourcePictureBox != null)
    sourcePictureBox.Tag = null;

   // The drag state is reset after every drop, and the boxes are redrawn from their Tags.
   controlFromPoint = null;
   moveCardId = -1;
   sourcePictureBox = null;
   RefreshCards();
   updateUIState();
  }

  private void cardControl_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
  {
   // Under X11 a move can still arrive after the drop, with no card in hand.
   if (moveCardId == -1 && sourcePictureBox == null)
    return;
   // Keeps the dragged card under the cursor, offset by capturePoint, the grab offset within the
   // card. The cursor is read from the screen: under X11 e can still be relative to where the
   // moving card was.
   Point mousePosition = Control.MousePosition;
   // The card control is placed in screen coordinates so that the grab point stays under the
   // cursor.
   cardControl.DesktopBounds = new Rectangle(
    new Point(mousePosition.X-capturePoint.X,mousePosition.Y-capturePoint.Y),
    cardControl.Size);

   Control newControl = this;

   // Walks down nested containers to the deepest control under the cursor. Each level's
   // GetChildAtPoint takes that level's client coordinates, so the screen point is converted again
   // at every step.
   while (true)
   {
    Point p = newControl.PointToClient(mousePosition);
    Control childControl = newControl.GetChildAtPoint(p);
    if (childControl == null || childControl == this)
     break;
    newControl = childControl;
   }

   // Work is done only when the hovered control changes. The preview sets Image only; Tags stay as
   // they are until MouseUp commits the drop.
   if (newControl != this)
   {
    if (controlFromPoint != newControl)
    {
     // RefreshCards runs each time the hovered control changes, before the preview face is drawn
     // on the new one.
     RefreshCards();
     if (moveCardId != -1)
     {
      if (newControl == pictureBoxPreflopCard1)
       pictureBoxPreflopCard1.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxPreflopCard2)
       pictureBoxPreflopCard2.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxFlopCard1)
       pictureBoxFlopCard1.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxFlopCard2)
       pictureBoxFlopCard2.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxFlopCard3)
       pictureBoxFlopCard3.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxTurnCard)
       pictureBoxTurnCard.Image = GetCardFace(moveCardId);
      else if (newControl == pictureBoxRiverCard)
       pictureBoxRiverCard.Image = GetCardFace(moveCardId);
      else
      for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
      {
       if (newControl == opponentsCardsPictureBoxes[i])
       {
        // Opponent boxes use the small face and board slots the full-size one, matching the backs
        // used when a drag starts.
        opponentsCardsPictureBoxes[i].Image = GetSmallCardFace(moveCardId);
        break;
       }
      }
     }
     else if (newControl != sourcePictureBox)
     {
      if (newControl == pictureBoxPreflopCard1)
       pictureBoxPreflopCard1.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxPreflopCard2)
       pictureBoxPreflopCard2.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxFlopCard1)
       pictureBoxFlopCard1.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxFlopCard2)
       pictureBoxFlopCard2.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxFlopCard3)
       pictureBoxFlopCard3.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxTurnCard)
       pictureBoxTurnCard.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else if (newControl == pictureBoxRiverCard)
       pictureBoxRiverCard.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
      else
      for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
      {
       if (newControl == opponentsCardsPictureBoxes[i])
       {
        opponentsCardsPictureBoxes[i].Image = GetSmallCardFace(((Card)sourcePictureBox.Tag).Id);
        break;
       }
      }
     }
     // The hovered control is remembered even when it is not a card slot. MouseUp then leaves it
     // unchanged for palette cards and removes a carried placed card.
     controlFromPoint = newControl;
    }
   }
   else
    controlFromPoint = null;
  }

  /// <summary>
  /// Returns true when the id is held by any of the seven board slots or by any opponent box. Empty
  /// Tags are skipped.
  /// </summary>
  private bool IsCardUsed(int cardId)
  {
   if (pictureBoxPreflopCard1.Tag != null && ((Card)pictureBoxPreflopCard1.Tag).Id == cardId ||
    pictureBoxPreflopCard2.Tag != null && ((Card)pictureBoxPreflopCard2.Tag).Id == cardId ||
    pictureBoxFlopCard1.Tag != null && ((Card)pictureBoxFlopCard1.Tag).Id == cardId ||
    pictureBoxFlopCard2.Tag != null && ((Card)pictureBoxFlopCard2.Tag).Id == cardId ||
    pictureBoxFlopCard3.Tag != null && ((Card)pictureBoxFlopCard3.Tag).Id == cardId ||
    pictureBoxTurnCard.Tag != null && ((Card)pictureBoxTurnCard.Tag).Id == cardId ||
    pictureBoxRiverCard.Tag != null && ((Card)pictureBoxRiverCard.Tag).Id == cardId)
    return true;
   for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
    if (opponentsCardsPictureBoxes[i].Tag != null &&
     ((Card)opponentsCardsPictureBoxes[i].Tag).Id == cardId)
     return true;
   return false;
  }

  private void clearAllButton_Click(object sender, System.EventArgs e)
  {
   clearAll();
   RefreshCards();
   updateUIState();
  }

  /// <summary>
  /// handsCount is taken as the hands still to run, so completed = total − handsCount. Example:
  /// total 10000, handsCount 7500, winStatistics[0] 1000 → 2500 completed and 40% win.
  /// </summary>
  private bool SimulateNotifyCallback(int handsCount, int [] winStatistics, int [] tieStatistics, int playersCount)
  {
   completeValueLabel.Text = Convert.ToString(Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);

   double winPercentageValue = winStatistics[0]*100.0/(Convert.ToInt32(handsCountNumericUpDown.Value)-handsCount);
   // At 0.01% or more the value is shown with up to two decimals. Smaller nonzero values show the
   // "< ,01" label, and zero shows ",0".
   if (winPercentageValue >= 0.01)
    winPercentageValueLabel.Text = winPercentageValue.ToString("##.##");
   else
   if (winPercentageValue != 0)
    winPercentageValueLabel.Text = "< ,01";
   else
    winPercentageValueLabel.Text = ",0";

   double tiePercentageValue = tieStatistics[0]*100.0/(Convert.ToInt32(handsCountNumericUpDown.Value)-handsCount);
   if (tiePercentageValue >= 0.01)
    tiePercentageValueLabel.Text = tiePercentageValue.ToString("##.##");
   else
   if (tiePercentageValue != 0)
    tiePercentageValueLabel.Text = "< ,01";
   else
    tiePercentageValueLabel.Text = ",0";


   // Index 0 of the statistics is the player. An opponent counts only if the first of its two
   // boxes (index i*2) holds a card, and those opponents take the next indices in order. Example:
   // opponents 1 and 3 known → stats 1 and 2 go to labels 0 and 2. Other opponents' labels keep
   // their old text.
   int currentOpponentsCount = opponentsCountComboBox.SelectedIndex+1;
   int statOpponentsIndex = 1;
   for (int i = 0; i < currentOpponentsCount; i++)
    if (opponentsCardsPictureBoxes[i*2].Tag != null)
    {
     winPercentageValue = winStatistics[statOpponentsIndex]*100.0/(Convert.ToInt32(handsCountNumericUpDown.Value)-handsCount);
     if (winPercentageValue >= 0.01)
      opponentsWinPercentageValueLabels[i].Text = winPercentageValue.ToString("##.##");
     else
     if (winPercentageValue != 0)
      opponentsWinPercentageValueLabels[i].Text = "< ,01";
     else
      opponentsWinPercentageValueLabels[i].Text = ",0";

     tiePercentageValue = tieStatistics[statOpponentsIndex]*100.0/(Convert.ToInt32(handsCountNumericUpDown.Value)-handsCount);
     if (tiePercentageValue >= 0.01)
      opponentsTiePercentageValueLabels[i].Text = tiePercentageValue.ToString("##.##");
     else
     if (tiePercentageValue != 0)
      opponentsTiePercentageValueLabels[i].Text = "< ,01";
     else
      opponentsTiePercentageValueLabels[i].Text = ",0";
     statOpponentsIndex++;
    }
   // DoEvents lets pending UI input be handled between callbacks. The result is the negation of
   // the simulation field.
   Application.DoEvents();
   return !simulation;
  }

  /// <summary>
  /// Copies playersCount ints from each native array into managed arrays, then hands them to
  /// SimulateNotifyCallback. Both pointers must reach at least playersCount ints, and param is not
  /// used.
  /// </summary>
  private bool NotifyCallback(int handsCount, IntPtr pWinStatistics, IntPtr pTieStatistics, int playersCount, IntPtr param)
  {
   int [] winStatistics = new int[playersCount];
   int [] tieStatistics = new int[playersCount];
   Marshal.Copy(pWinStatistics, winStatistics, 0, playersCount);
   Marshal.Copy(pTieStatistics, tieStatistics, 0, playersCount);
   return SimulateNotifyCallback(handsCount, winStatistics, tieStatistics, playersCount);
  }
 }
}

/*
 * Runs the drag preview for card slots, the start and stop of the odds simulation and its progress
 * display, and the saving of the opponent and hand counts. During a drag, the dragged card's face
 * is shown in whichever slot the cursor enters. That card comes from moveCardId or from the Card
 * in sourcePictureBox's Tag. Start gathers Card ids from the slots' Tags and runs
 * PokerStatistics.Simulate on the UI thread, getting progress through notifyCallback, which
 * forwards to SimulateNotifyCallback. The shared simulation flag ties these together: a second
 * click clears it while messages are pumped, and the next callback then asks the simulation to
 * stop.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.IO;


namespace PokerUI
{
	/// <summary>
	/// Summary description for OfflineCalculatorForm.
	/// </summary>
	public partial class OfflineCalculatorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static field initializers run in textual order, so these names are loaded before
		/// CombinationNames reads them; moving the array above them would fill it with nulls.
		/// </summary>
		private static string Flush = StringTable.getString("string.flush");
		private static string Straight = StringTable.getString("string.straight");
		private static string ThreeOfAKind = StringTable.getString("string.threeofakind");
		private static string TwoPairs = StringTable.getString("string.twopairs");
		private static string OnePair = StringTable.getString("string.onepair");
		private static string FullHouse = StringTable.getString("string.fullhouse");
		private static string HighCard = StringTable.getString("string.highcard");
		private static string FourOfAKind = StringTable.getString("string.fourofakind");
		private static string StraightFlush = StringTable.getString("string.straightflush");
		private static string RoyalFlush = StringTable.getString("string.royalflush");
		/// <summary>
		/// Names run from the strongest hand, royal flush, down to high card.
		/// </summary>
		public static string[] CombinationNames = { RoyalFlush, StraightFlush, FourOfAKind, FullHouse, Flush, Straight, 
													  ThreeOfAKind, TwoPairs, OnePair, HighCard };

		/// <summary>
		/// Moves the floating cardControl with the cursor and, each time the cursor enters a
		/// different control, previews the dragged card in that slot.
		/// </summary>
		private void cardControl_MouseMove(object sender, MouseEventArgs e)
		{
			// Under X11 a move can still arrive after the drop, with no card in hand.
			if (moveCardId == -1 && sourcePictureBox == null)
			{
				return;
			}
			// Subtracting capturePoint keeps the card at the same offset from the cursor as where
			// it was grabbed. The cursor is read from the screen: under X11 e can still be relative
			// to where the moving card was.
			Point mousePosition = Control.MousePosition;
			cardControl.DesktopBounds = new Rectangle(new Point(mousePosition.X - this.capturePoint.X, 
				mousePosition.Y - this.capturePoint.Y), cardControl.Size);
			
			// Walks down from the form to the deepest child under the cursor; GetChildAtPoint
			// looks one level deep, so controls inside containers are reached only by repeating it
			// on each child found.
			Control c = this;			
			while (true)
			{
				Point point = c.PointToClient(mousePosition);
				Control childAtPoint = c.GetChildAtPoint(point);
				if (childAtPoint == null || childAtPoint == this)
				{
					break;
				}
				c = childAtPoint;
			}

			// c is still the form only when no child lies under the cursor.
			if (c != this)
			{
				// Acting only when the hovered control changes redraws once per entry rather than
				// on every mouse move.
				if (controlFromPoint != c)
				{
					// RefreshCards runs before the preview, so the image set below is the last one
					// written to the target slot.
					RefreshCards();
							
					// A moveCardId other than -1 is the dragged card's id; otherwise the card is
					// the one in sourcePictureBox's Tag.
					if (moveCardId != -1)
					{
						if (c == pictureBoxPreflopCard1)
						{
							pictureBoxPreflopCard1.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxPreflopCard2)
						{
							pictureBoxPreflopCard2.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxFlopCard1)
						{
							pictureBoxFlopCard1.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxFlopCard2)
						{
							pictureBoxFlopCard2.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxFlopCard3)
						{
							pictureBoxFlopCard3.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxTurnCard)
						{
							pictureBoxTurnCard.Image = GetCardFace(moveCardId);
						}
						else if (c == pictureBoxRiverCard)
						{
							pictureBoxRiverCard.Image = GetCardFace(moveCardId);
						}	
						else 
						{							
							// Opponent slots take the small card face, and only the first matching
							// box is set.
							for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
							{
								if (c == opponentsCardsPictureBoxes[i])
								{
									opponentsCardsPictureBoxes[i].Image = GetSmallCardFace(moveCardId);
									break;
								}
							}
						}							
					}
					else if (c != sourcePictureBox)
					{
						// Reached when dragging out of a slot; hovering back over that same source
						// box sets no preview.
						if (c == pictureBoxPreflopCard1)
						{ 
							pictureBoxPreflopCard1.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else if (c == pictureBoxPreflopCard2)
						{
							pictureBoxPreflopCard2.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);								
						}							
						else if (c == pictureBoxFlopCard1)
						{            
							pictureBoxFlopCard1.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else if (c == pictureBoxFlopCard2)
						{            
							pictureBoxFlopCard2.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else if (c == pictureBoxFlopCard3)
						{            
							pictureBoxFlopCard3.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else if (c == pictureBoxTurnCard)
						{            
							pictureBoxTurnCard.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else if (c == pictureBoxRiverCard)
						{            
							pictureBoxRiverCard.Image = GetCardFace(((Card)sourcePictureBox.Tag).Id);
						}
						else 
						{							
							for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
							{
								if (c == opponentsCardsPictureBoxes[i])
								{
									opponentsCardsPictureBoxes[i].Image = GetSmallCardFace(((Card)sourcePictureBox.Tag).Id);
									break;
								}
							}
						}
					}
							
					// Remembering the hovered control lets the check above skip further moves
					// inside it.
					controlFromPoint = c;
				}
			}
			else
			{
				// Clearing it lets the preview redraw when the cursor comes back into the same
				// control.
				controlFromPoint = null;
			}			
		}
		
		/// <summary>
		/// Reports whether any slot (the player's two, the board's five or any opponent's) already
		/// holds the card with this id; a null Tag marks an empty slot and is skipped.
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
			{
				return true;
			}

			for (int i = 0; i < opponentsCardsPictureBoxes.Length; i++)
			{
				if (opponentsCardsPictureBoxes[i].Tag != null && ((Card)opponentsCardsPictureBoxes[i].Tag).Id == cardId)
				{
					return true;
				}
			}

			return false;
		}	
		
		/// <summary>
		/// Slots are cleared before RefreshCards redraws them, and updateUIState runs last on the
		/// cleared state.
		/// </summary>
		private void clearAllButton_Click(object sender, System.EventArgs e)
		{
			clearAll();			
			RefreshCards();
			updateUIState();
		}	

		/// <summary>
		/// handsCount is read as the hands still to run: with 100000 requested and 40000 left,
		/// 60000 are shown complete, and 30000 wins show as 50. A percentage of at least 0.01 shows
		/// with up to two decimals, a smaller positive one as "&lt; ,01", and zero as ",0".
		/// </summary>
		private bool SimulateNotifyCallback(int handsCount, int[] winStatistics, int[] tieStatistics, int playersCount)
		{
			completeValueLabel.Text = Convert.ToString(Convert.ToInt32(this.handsCountNumericUpDown.Value) - handsCount);							
						
			double percents;
						
			percents = ((double)winStatistics[0] * 100) / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - handsCount);
			if (percents >= 0.01)
			{
				winPercentageValueLabel.Text = percents.ToString("0.##");
			}
			else if (percents != 0)
			{
				winPercentageValueLabel.Text = "< ,01"; 
			}
			else
			{
				winPercentageValueLabel.Text = ",0";
			}
						
			percents = ((double)tieStatistics[0] * 100) / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - handsCount);
			if (percents >= 0.01)
			{
				tiePercentageValueLabel.Text = percents.ToString("0.##");
			}
			else if (percents != 0)
			{
				tiePercentageValueLabel.Text = "< ,01"; 
			}
			else
			{
				tiePercentageValueLabel.Text = ",0";
			}
			
			// SelectedIndex 0 stands for one opponent.
			int opponents = opponentsCountComboBox.SelectedIndex+1;
						
			// Index 0 of the statistics is the player. j advances only for opponents whose first
			// slot holds a card, the same rule that adds their cards to privateCardsList. With
			// three opponents where only the first and third are known, they read entries 1 and 2.
			// Labels of opponents without cards are left untouched.
			int j = 1;
			for (int i = 0; i < opponents; i++)
			{
				if (opponentsCardsPictureBoxes[i*2].Tag != null)
				{
					percents = ((double)winStatistics[j] * 100) / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - handsCount);
					if (percents >= 0.01)
					{						
						opponentsWinPercentageValueLabels[i].Text = percents.ToString("0.##");
					}
					else if (percents != 0)
					{
						opponentsWinPercentageValueLabels[i].Text = "< ,01"; 
					}
					else
					{
						opponentsWinPercentageValueLabels[i].Text = ",0";
					}
					
					percents = ((double)tieStatistics[j] * 100) / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - handsCount);
					if (percents >= 0.01)
					{
						opponentsTiePercentageValueLabels[i].Text = percents.ToString("0.##");
					}
					else if (percents != 0)
					{
						opponentsTiePercentageValueLabels[i].Text = "< ,01"; 
					}
					else
					{
						opponentsTiePercentageValueLabels[i].Text = ",0";
					}
					
					j++;					
				}
			}

			// Pumping messages shows the new labels and lets a Stop click clear simulation;
			// returning true asks the simulation to stop.
			Application.DoEvents();
			return !simulation;
		}
		
		/// <summary>
		/// Copies playersCount ints from each native array into managed arrays, then returns
		/// SimulateNotifyCallback's answer unchanged.
		/// </summary>
		private bool NotifyCallback(int handsCount, IntPtr pWinStatistics, IntPtr pTieStatistics, int playersCount, IntPtr param)
		{			
			int[] winStatistics = new int[playersCount];
			int[] tieStatistics = new int[playersCount];
			Marshal.Copy(pWinStatistics, winStatistics, 0, playersCount);
			Marshal.Copy(pTieStatistics, tieStatistics, 0, playersCount);
			
			return this.SimulateNotifyCallback(handsCount, winStatistics, tieStatistics, playersCount);
		}		

		/// <summary>
		/// One button both starts and stops: while Simulate runs, the callback's
		/// Application.DoEvents lets a second click reach the else branch, which only clears
		/// simulation.
		/// </summary>
		private void startStopSimulationButton_Click(object sender, System.EventArgs e)
		{
			if (!simulation)
			{
				simulation = true;
				clearStatistics();
				
				// Inputs and card slots stay disabled for the run, so the cards and counts handed
				// to Simulate cannot change under it.
				opponentsCountComboBox.Enabled = false;
				handsCountNumericUpDown.Enabled = false;
				clearAllButton.Enabled = false;
				for (int i = 0; i < allCardsPictureBoxes.Length; i++)
				{
					allCardsPictureBoxes[i].Enabled = false;					
				}

				string startStopSimulationButtonOldText = startStopSimulationButton.Text;
				startStopSimulationButton.Text = StringTable.getString("string.stop");				

				// Both preflop slots must hold a Card, since their Tags are cast and read without
				// a null check.
				ArrayList privateCardsList = new ArrayList();
				privateCardsList.Add(((Card)pictureBoxPreflopCard1.Tag).Id);
				privateCardsList.Add(((Card)pictureBoxPreflopCard2.Tag).Id);

				int opponents = opponentsCountComboBox.SelectedIndex+1;
				// An opponent is included only when the first slot of its pair holds a card, and
				// then both of its cards are read.
				for (int i = 0; i < opponents; i++)
				{
					if (opponentsCardsPictureBoxes[i*2].Tag != null)
					{
						privateCardsList.Add(((Card)opponentsCardsPictureBoxes[i*2].Tag).Id);
						privateCardsList.Add(((Card)opponentsCardsPictureBoxes[i*2+1].Tag).Id);
					}
				}
					
				ArrayList generalCardsList = new ArrayList();				
				// The flop is read as three cards whenever its first slot is set; turn and river
				// are added after it, each only when set.
				if (pictureBoxFlopCard1.Tag != null)
				{
					generalCardsList.Add(((Card)pictureBoxFlopCard1.Tag).Id);
					generalCardsList.Add(((Card)pictureBoxFlopCard2.Tag).Id);
					generalCardsList.Add(((Card)pictureBoxFlopCard3.Tag).Id);
				}				
				if (pictureBoxTurnCard.Tag != null)
				{
					generalCardsList.Add(((Card)pictureBoxTurnCard.Tag).Id);
				}
				if (pictureBoxRiverCard.Tag != null)
				{
					generalCardsList.Add(((Card)pictureBoxRiverCard.Tag).Id);
				} 
							
				int numberOfHands = Convert.ToInt32(this.handsCountNumericUpDown.Value);
				int playersCount = opponents + 1;

				int[] winStatistics = null;
				int[] tieStatistics = null;
				
				// Runs on this thread until finished or stopped. numberOfHands is read back as the
				// hands left, and the win and tie arrays come back filled with the player at index
				// 0.
				PokerStatistics.Simulate(
					(int[])privateCardsList.ToArray(typeof(int)), 
					(int[])generalCardsList.ToArray(typeof(int)), 
					playersCount,
					ref numberOfHands,
					10000,
					this.notifyCallback,
					IntPtr.Zero,
					ref winStatistics,
					ref tieStatistics
				);
								
				// Repeats the callback's display with the final counts, so the labels show the
				// finished or stopped totals.
				completeValueLabel.Text = Convert.ToString(Convert.ToInt32(this.handsCountNumericUpDown.Value) - numberOfHands);							
						
				double percents;
						
				percents = (double)winStatistics[0] * 100 / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - numberOfHands);
				if (percents >= 0.01)
				{
					winPercentageValueLabel.Text = percents.ToString("0.##");
				}
				else if (percents != 0)
				{
					winPercentageValueLabel.Text = "< ,01"; 
				}
				else
				{
					winPercentageValueLabel.Text = ",0";
				}
						
				percents = (double)tieStatistics[0] * 100 / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - numberOfHands);
				if (percents >= 0.01)
				{
					tiePercentageValueLabel.Text = percents.ToString("0.##");
				}
				else if (percents != 0)
				{
					tiePercentageValueLabel.Text = "< ,01"; 
				}
				else
				{
					tiePercentageValueLabel.Text = ",0";
				}
						
				int j = 1;
				for (int i = 0; i < opponents; i++)
				{
					if (opponentsCardsPictureBoxes[i*2].Tag != null)
					{
						percents = (double)winStatistics[j] * 100 / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - numberOfHands);
						if (percents >= 0.01)
						{						
							opponentsWinPercentageValueLabels[i].Text = percents.ToString("0.##");
						}
						else if (percents != 0)
						{
							opponentsWinPercentageValueLabels[i].Text = "< ,01"; 
						}
						else
						{
							opponentsWinPercentageValueLabels[i].Text = ",0";
						}
					
						percents = (double)tieStatistics[j] * 100 / (Convert.ToInt32(this.handsCountNumericUpDown.Value) - numberOfHands);
						if (percents >= 0.01)
						{
							opponentsTiePercentageValueLabels[i].Text = percents.ToString("0.##");
						}
						else if (percents != 0)
						{
							opponentsTiePercentageValueLabels[i].Text = "< ,01"; 
						}
						else
						{
							opponentsTiePercentageValueLabels[i].Text = ",0";
						}
					
						j++;					
					}
				}

				// Restores the inputs, the saved button text and the slots, then clears simulation
				// before updateUIState runs.
				opponentsCountComboBox.Enabled = true;
				handsCountNumericUpDown.Enabled = true;
				clearAllButton.Enabled = true;				
				startStopSimulationButton.Text = startStopSimulationButtonOldText;
				for (int i = 0; i < allCardsPictureBoxes.Length; i++)
				{
					allCardsPictureBoxes[i].Enabled = true;					
				}

				simulation = false;
				updateUIState();
				
			}
			else
			{
				simulation = false;
			}
		}

		/// <summary>
		/// Saves the new opponent count at once; SelectedIndex 2 is stored as 3.
		/// </summary>
		private void opponentsCountComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			showOpponents();
			RefreshCards();

			Config.Instance.OpponentsCount = opponentsCountComboBox.SelectedIndex + 1;
			Config.Instance.Save();
		}

		/// <summary>
		/// Every change of the hands count is saved right away.
		/// </summary>
		private void handsCountNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			Config.Instance.SimulationHandsCount = Convert.ToInt32(this.handsCountNumericUpDown.Value);
			Config.Instance.Save();
		}

		private void helpButton_Click(object sender, System.EventArgs e)
		{         
			// Opens the help file next to the executable with its associated program.
			Shell32.ShellExecuteW(this.Handle, "open", Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), 
				"Hold'em Poker Calculator.html"), IntPtr.Zero, IntPtr.Zero, Shell32.SW_SHOW);
		}         
	}

	/// <summary>
	/// A label that paints, as its background, the part of the parent form's background image lying
	/// behind it, so it looks see-through over that image.
	/// </summary>
	public class TransparentLabel : Label
	{
		public TransparentLabel()
		{
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// Falls back to the normal background when the parent is not a Form or has no
			// background image.
			if (this.Parent is Form)
			{
				if (((Form)this.Parent).BackgroundImage != null)
				{
					// The source rectangle is the label's own bounds in the form, so the slice
					// copied is the one at the label's position, in the image's pixels.
					pevent.Graphics.DrawImage(((Form)this.Parent).BackgroundImage, this.ClientRectangle, 
						new Rectangle(this.Location, this.Size), GraphicsUnit.Pixel);
					return;
				}					
			} 

			base.OnPaintBackground (pevent);			
		}
	}
}

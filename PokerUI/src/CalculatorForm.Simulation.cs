/*
 * Runs a blocking hand simulation from the cards placed on the form, then writes win and tie
 * percentages for the player and for each opponent whose cards are known. The click handler reads
 * card IDs from the picture box tags and locks the inputs. It then calls PokerStatistics.Simulate
 * on the UI thread, and after that call returns it fills the labels and unlocks the inputs. The
 * simulation flag is shared between the start path and the stop path of that one handler. The file
 * also builds the localized hand-rank names that Combination.TypeName reads.
 */
using System;
using System.Windows;
using System.Collections;
using System.Windows.Forms;
using PokerProfile;

namespace PokerUI
{
	/// <summary>
	/// Summary description for CalculatorForm.
	/// </summary>
	public partial class CalculatorForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// True from the start of a run until its results are written; a click that finds it true
		/// takes the stop path.
		/// </summary>
		private bool simulation;

		private void startStopSimulationButton_Click(object sender, System.EventArgs e)
		{
			if(simulation == false)
			{
				// Set first, so that any further click while it is true takes the else branch.
				simulation = true;
				clearStatistics();

				// The inputs that feed the run stay locked until results are written;
				// buttonCalculate is not switched back on in this method, and updateUIState is
				// called at the end instead.
				opponentsCountComboBox.Enabled = false;
				buttonCalculate.Enabled = false;
				handsCountNumericUpDown.Enabled = false;
				clearAllButton.Enabled = false;

				string oldCaption = startStopSimulationButton.Text;
				startStopSimulationButton.Text = StringTable.getString("string.stopsimulation");
				for(int i = 0;i < allCardsPictureBoxes.Length;i++)
				{
					allCardsPictureBoxes[i].Enabled = false;
				}

				// The player's two preflop cards go first and are read without a null check, so
				// both must be placed before a run starts.
				ArrayList knownCardsIDs = new ArrayList();
				knownCardsIDs.Add(((Card)pictureBoxPreflopCard1.Tag).Id);
				knownCardsIDs.Add(((Card)pictureBoxPreflopCard2.Tag).Id);

				// Combo index 0 means one opponent, so selected index 2 gives three opponents.
				int opponentsCount = opponentsCountComboBox.SelectedIndex + 1;

				for(int i = 0;i < opponentsCount;i++)
				{
					// An opponent counts as known only if its first card is set, and its second
					// card is then read without a check; known opponents add their IDs in seat
					// order.
					if(opponentsCardsPictureBoxes[i * 2].Tag != null)
					{
						knownCardsIDs.Add(((Card)opponentsCardsPictureBoxes[i * 2].Tag).Id);
						knownCardsIDs.Add(((Card)opponentsCardsPictureBoxes[i * 2 + 1].Tag).Id);
					}
				}

				// The flop counts only if its first card is set and then adds all three cards; the
				// turn and the river are each added on their own.
				ArrayList knownTableCardsIDs = new ArrayList();

				if(pictureBoxFlopCard1.Tag != null)
				{
					knownTableCardsIDs.Add(((Card)pictureBoxFlopCard1.Tag).Id);
					knownTableCardsIDs.Add(((Card)pictureBoxFlopCard2.Tag).Id);
					knownTableCardsIDs.Add(((Card)pictureBoxFlopCard3.Tag).Id);
				}

				if(pictureBoxTurnCard.Tag != null)
				{
					knownTableCardsIDs.Add(((Card)pictureBoxTurnCard.Tag).Id);
				}
				if(pictureBoxRiverCard.Tag != null)
				{
					knownTableCardsIDs.Add(((Card)pictureBoxRiverCard.Tag).Id);
				}

				// The up-down value is read again further down as the requested count, because
				// Simulate overwrites handsCount.
				int handsCount = Convert.ToInt32(handsCountNumericUpDown.Value);

				int[] winArray = null;
				int[] tieArray = null;

				// The player count includes the player, hence opponentsCount + 1. handsCount goes
				// in as the requested count and is read back as the hands left over, so requested
				// minus returned is the number played.
				PokerStatistics.Simulate((int[])knownCardsIDs.ToArray(typeof(int)), (int[])knownTableCardsIDs.ToArray(typeof(int)), opponentsCount + 1, ref handsCount, 10000, this.notifyCallback, IntPtr.Zero, ref winArray, ref tieArray);

				// Hands played are the requested count minus the hands left over; for example,
				// 10000 requested and 0 returned shows 10000.
				completeValueLabel.Text = Convert.ToString(Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);

				// Index 0 of the win and tie arrays is the player; 2500 wins out of 10000 played
				// gives 2500 * 100 / 10000 = 25. With zero hands played and zero wins the result
				// is NaN, which fails the first test and passes the second.
				double percentage = (double)winArray[0] * 100 / (Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);
				// Values of at least 0.01 print with up to two decimals, smaller nonzero values
				// print a fixed text, and exactly zero prints another; the "##" pattern forces no
				// leading zero, so 0.5 prints with nothing before the separator.
				if(percentage >= 0.01)
				{
					winPercentageValueLabel.Text = percentage.ToString("##.##");
				}
				else if(percentage != 0.0f)
				{
					winPercentageValueLabel.Text ="< ,01";
				}
				else
				{
					winPercentageValueLabel.Text = ",0";
				}

				percentage = (double)tieArray[0] * 100 / (Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);
				if(percentage >= 0.01)
				{
					tiePercentageValueLabel.Text = percentage.ToString("##.##");
				}
				else if(percentage != 0.0f)
				{
					tiePercentageValueLabel.Text = "< ,01";
				}
				else
				{
					tiePercentageValueLabel.Text = ",0";
				}

				// pos starts after the player's slot and advances only for opponents whose cards
				// were sent, which matches the order they were added to knownCardsIDs; opponents
				// with unknown cards get no label update here.
				int pos = 1;
				for(int i = 0;i < opponentsCount;i++)
				{
					if(opponentsCardsPictureBoxes[i * 2].Tag != null)
					{
						percentage = (double)winArray[pos] * 100 / (Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);
						if(percentage >= 0.01)
						{
							opponentsWinPercentageValueLabels[i].Text = percentage.ToString("##.##");
						}
						else if(percentage != 0.0f)
						{
							opponentsWinPercentageValueLabels[i].Text = "< ,01";
						}
						else
						{
							opponentsWinPercentageValueLabels[i].Text = ",0";
						}

						percentage = (double)tieArray[pos] * 100 / (Convert.ToInt32(handsCountNumericUpDown.Value) - handsCount);
						if(percentage >= 0.01)
						{
							opponentsTiePercentageValueLabels[i].Text = percentage.ToString("##.##");
						}
						else if(percentage != 0.0f)
						{
							opponentsTiePercentageValueLabels[i].Text = "< ,01";
						}
						else
						{
							opponentsTiePercentageValueLabels[i].Text = ",0";
						}
						pos++;
					}
				}
				opponentsCountComboBox.Enabled = true;
				handsCountNumericUpDown.Enabled = true;
				clearAllButton.Enabled = true;

				startStopSimulationButton.Text = oldCaption;
				for(int i = 0;i < allCardsPictureBoxes.Length;i++)
				{
					allCardsPictureBoxes[i].Enabled = true;
				}
				// The flag is cleared after the inputs and card boxes are unlocked, and before
				// updateUIState runs.
				this.simulation = false;
				this.updateUIState();
			}
			else
			{
				// A click while the flag is set only clears the flag; unlocking the inputs and
				// writing results are left to the running branch above.
				this.simulation = false;
			}
		}

		private void opponentsCountComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			showOpponents();
			RefreshCards();
		}

		#region FormName mapping

		/// <summary>
		/// Static initializers run in text order, so these names must stay above CombinationNames
		/// or the array would receive null entries.
		/// </summary>
		private static string Flush			= StringTable.getString("string.flush");
		private static string Straight		= StringTable.getString("string.straight");
		private static string ThreeOfAKind	= StringTable.getString("string.threeofakind");
		private static string TwoPairs		= StringTable.getString("string.twopairs");
		private static string OnePair		= StringTable.getString("string.onepair");
		private static string FullHouse		= StringTable.getString("string.fullhouse");
		private static string HighCard		= StringTable.getString("string.highcard");
		private static string FourOfAKind	= StringTable.getString("string.fourofakind");
		private static string StraightFlush	= StringTable.getString("string.straightflush");
		private static string RoyalFlush	= StringTable.getString("string.royalflush");

		/// <summary>
		/// Ordered from royal flush down to high card; Combination.TypeName reads it at
		/// CombinationType - 1, so rank value 1 maps to the first entry.
		/// </summary>
		public static string[] CombinationNames = {RoyalFlush, StraightFlush, FourOfAKind, FullHouse, Flush, Straight, ThreeOfAKind, TwoPairs, OnePair, HighCard};
		
		#endregion
	}
}

using System.ComponentModel;
using System.Windows.Forms;
using PokerUI.PokerProfileDebugger;
using PokerUI.PokerProfileDebugger.Data;
using PokerProfile.Data;

namespace PokerUI.PokerProfileDebugger
{
	/// <summary>
	/// PokerProfileDebuggerController manages an instance of PokerProfileDebuggerForm
	/// using objects abstracting the real data used by the debugger.
	/// </summary>
	public class PokerProfileDebuggerController : System.ComponentModel.Component
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Support for the NewDebugEntry() method that creates a new debug entry
		/// with some of the data of the previous entry filled in the new entry object
		/// </summary>
		private AdviceHistoryEntry	currentAdviceHistoryEntry = null;

		/// <summary>
		/// The PokerProfileDebuggerForm instance
		/// </summary>
		private PokerProfileDebuggerForm pokerProfileDebuggerForm = null;


		/// <summary>
		/// Used when the component is placed on a designer surface. The container then disposes it.
		/// </summary>
		public PokerProfileDebuggerController(System.ComponentModel.IContainer container) : this()
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
		}

		#region constructor and Dispose
		public PokerProfileDebuggerController()
		{
			///
			/// This call is required by the Windows.Forms Designer.
			///
			InitializeComponent();

			pokerProfileDebuggerForm = new PokerProfileDebuggerForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				pokerProfileDebuggerForm.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion



		/// <summary>
		/// Show the debugger window
		/// </summary>
		public void Show()
		{
			// Clear debugger data
			Clear();

			// show the debugger form
			pokerProfileDebuggerForm.Show();
		}

		/// <summary>
		/// Hide the debugger window
		/// </summary>
		public void Hide()
		{
			pokerProfileDebuggerForm.Hide();
		}

		/// <summary>
		/// Close the debugger window so it cannot be used anymore
		/// </summary>
		public void Close()
		{
			pokerProfileDebuggerForm.Close();
		}



		/// <summary>
		/// Clear the debugger history data
		/// </summary>
		public void Clear()
		{
			// clear the data from the advice history
			pokerProfileDebuggerForm.AdviceHistory.Clear();
			// Nulling the entry first means NewDebugEntry discards the unfinished entry instead of
			// pushing it into the cleared history.
			currentAdviceHistoryEntry = null;

			// Leaves a fresh empty entry ready for the Set* calls.
			NewDebugEntry();
		}

		/// <summary>
		/// NewDebugEntry creates a new debug entry that is put in the debug history.
		/// It is smart to save the player and board cards in the new entry so as any changes
		/// from these cards will not be needed (because often the cards stay the same from entry to entry)
		/// </summary>
		public void NewDebugEntry()
		{
			// create the new debugger entry
			AdviceHistoryEntry newEntry = new AdviceHistoryEntry();

			// check for cards in the old debug entry
			if (currentAdviceHistoryEntry != null)
			{
				// set these cards in the new entry so they won't have to be set
				newEntry.PlayerCards = currentAdviceHistoryEntry.PlayerCards;
				// Only the cards carry over. Round, position, pot state, players count, table
				// type, profile, rule and advice all start again at their defaults.
				newEntry.BoardCards = currentAdviceHistoryEntry.BoardCards;

				// put the new entry in the debug history
				pokerProfileDebuggerForm.AdviceHistory.AddAdviceHistoryEntry(currentAdviceHistoryEntry);
			}

			// remember the new debug entry object
			currentAdviceHistoryEntry = newEntry;
		}

		public void SetRound(RoundTypes round)
		{
			// Every setter needs a current entry, so Clear, Show or NewDebugEntry must run first.
			currentAdviceHistoryEntry.Round = new Round(round);
			// Each setter re-publishes the same entry object so that row 0 is redrawn right away.
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetPlayerCards(string cards)
		{
			currentAdviceHistoryEntry.PlayerCards = cards;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetBoardCards(string cards)
		{
			currentAdviceHistoryEntry.BoardCards = cards;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetPosition(PositionTypes position)
		{
			currentAdviceHistoryEntry.Position = new Position(position);
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetPotState(PotStateTypes potState)
		{
			currentAdviceHistoryEntry.PotState = new PotState(potState);
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetPlayersCount(int playersCount)
		{
			currentAdviceHistoryEntry.PlayersCount = playersCount;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetTableTypeName(string tableTypeName)
		{
			currentAdviceHistoryEntry.TableTypeName = tableTypeName;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetProfileName(string profileName)
		{
			currentAdviceHistoryEntry.ProfileName = profileName;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetRuleID(int ruleId)
		{
			// ruleId is a zero-based index into the hand group list of the current round. A
			// negative value means no rule.
			currentAdviceHistoryEntry.RuleID = ruleId;
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetAdvice(AdviceTypes advice)
		{
			currentAdviceHistoryEntry.Advice = new Advice(advice);
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		public void SetAdviceType(AdviceTypeTypes adviceType)
		{
			currentAdviceHistoryEntry.AdviceType = new AdviceType(adviceType);
			pokerProfileDebuggerForm.AdviceHistory.UpdateCurrentAdviceHistoryEntry(currentAdviceHistoryEntry);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}
}

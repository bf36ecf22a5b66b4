/*
 * Shows an AdviceHistory as a detail list view and lets the user copy, drag or clear its rows. The
 * control creates its own AdviceHistory and subscribes to both of its events. A history change
 * redraws every row through UpdateView, while a current-entry change rewrites only row 0. Row 0 is
 * reserved for the current entry (drawn in blue) and history entry i goes to row i+1. Rows are
 * added lazily, one at a time, when a line number equals the current row count.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using PokerProfile.Data;
using PokerProfile.Data.HandGroups;
using PokerUI.PokerProfileDebugger.Data;

namespace PokerUI.PokerProfileDebugger.UI
{
	/// <summary>
	/// Summary description for AdviceHistoryView.
	/// </summary>
	public class AdviceHistoryView : System.Windows.Forms.UserControl
	{
		#region Form Members

		private System.Windows.Forms.Label		labelAdviceHistory;
		private System.Windows.Forms.ListView	listViewAdviceHistory;
		private System.Windows.Forms.ColumnHeader	columnHeaderRound;
		private System.Windows.Forms.ColumnHeader	columnHeaderPlayerCards;
		private System.Windows.Forms.ColumnHeader	columnHeaderBoardCards;
		private System.Windows.Forms.ColumnHeader	columnHeaderPosition;
		private System.Windows.Forms.ColumnHeader	columnHeaderPotState;
		private System.Windows.Forms.ColumnHeader	columnHeaderPlayersCount;
		private System.Windows.Forms.ColumnHeader	columnHeaderTableType;
		private System.Windows.Forms.ColumnHeader	columnHeaderAdvice;
		private System.Windows.Forms.ColumnHeader	columnHeaderAdviceType;
		private System.Windows.Forms.ColumnHeader	columnHeaderRule;
		private System.Windows.Forms.ColumnHeader	columnHeaderProfile;
		private System.Windows.Forms.ContextMenu	contextMenu;
		private System.Windows.Forms.MenuItem	menuItemCopy;
		private System.Windows.Forms.MenuItem	menuItemClearAll;
		/// <summary>
		/// Its text "-" makes it the separator between Copy and Clear All.
		/// </summary>
		private System.Windows.Forms.MenuItem	menuItem3;

		#endregion

		#region public members
		/// <summary>
		/// Callers add or update entries through this object, and its events drive every redraw of
		/// the list.
		/// </summary>
		public AdviceHistory AdviceHistory
		{
			get
			{
				return adviceHistory;
			}
		}

		/// <summary>
		/// Returns selected text from the advice view
		/// </summary>
		protected string SelectedText
		{
			// For each selected row, writes one "Header: value; " line per column and then a blank
			// line. A selected Flop row, for example, starts with "Round: Flop; ".
			get
			{
				StringBuilder sb = new StringBuilder(1000);

				foreach(ListViewItem item in listViewAdviceHistory.SelectedItems)
				{
					if (item != null)
					{
						foreach (ColumnHeader c in listViewAdviceHistory.Columns)
						{
							sb.AppendFormat("{0}: ", c.Text);
							// If a row has fewer sub-items than columns, the header is still
							// written with an empty value.
							if (c.Index < item.SubItems.Count)
							{
								ListViewItem.ListViewSubItem si = item.SubItems[c.Index];
								if (si != null)
								{
									sb.Append(si.Text);
								}
							}
							sb.Append("; ");
							sb.Append(Environment.NewLine);
						}
						sb.Append(Environment.NewLine);
					}
				}

				return sb.ToString();
			}
		}
		#endregion
		

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		#region Private Members
		AdviceHistory adviceHistory = null;

		DateTime lastCurrentEntryUpdateTime = DateTime.Now;	
		DateTime lastFullUpdateTime = DateTime.Now;	

		#endregion

		#region Constructor and Dispose
		public AdviceHistoryView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The handlers are wired here, before any entry can be added, so that every later
			// change to the history reaches the list.
			adviceHistory = new AdviceHistory();
			adviceHistory.AdviceHistoryChanged += new System.EventHandler(adviceHistory_AdviceHistoryChanged);
			adviceHistory.CurrentAdviceItemChanged += new System.EventHandler(adviceHistory_CurrentAdviceItemChanged);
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
			}
			base.Dispose( disposing );
		}
		#endregion


		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelAdviceHistory = new System.Windows.Forms.Label();
			this.listViewAdviceHistory = new System.Windows.Forms.ListView();
			this.columnHeaderRound = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPlayerCards = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderBoardCards = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPosition = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPotState = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderPlayersCount = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderTableType = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderProfile = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderRule = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAdvice = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderAdviceType = new System.Windows.Forms.ColumnHeader();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.menuItemCopy = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemClearAll = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// labelAdviceHistory
			// 
			this.labelAdviceHistory.Location = new System.Drawing.Point(8, 0);
			this.labelAdviceHistory.Name = "labelAdviceHistory";
			this.labelAdviceHistory.TabIndex = 0;
			this.labelAdviceHistory.Text = "Advice History:";
			// 
			// listViewAdviceHistory
			// 
			this.listViewAdviceHistory.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.listViewAdviceHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									 this.columnHeaderRound,
																									 this.columnHeaderPlayerCards,
																									 this.columnHeaderBoardCards,
																									 this.columnHeaderPosition,
																									 this.columnHeaderPotState,
																									 this.columnHeaderPlayersCount,
																									 this.columnHeaderTableType,
																									 this.columnHeaderProfile,
																									 this.columnHeaderRule,
																									 this.columnHeaderAdvice,
																									 this.columnHeaderAdviceType});
			this.listViewAdviceHistory.ContextMenu = this.contextMenu;
			this.listViewAdviceHistory.FullRowSelect = true;
			this.listViewAdviceHistory.GridLines = true;
			this.listViewAdviceHistory.Location = new System.Drawing.Point(8, 24);
			this.listViewAdviceHistory.Name = "listViewAdviceHistory";
			this.listViewAdviceHistory.Size = new System.Drawing.Size(1056, 184);
			this.listViewAdviceHistory.TabIndex = 1;
			this.listViewAdviceHistory.View = System.Windows.Forms.View.Details;
			this.listViewAdviceHistory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewAdviceHistory_KeyDown);
			this.listViewAdviceHistory.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewAdviceHistory_ItemDrag);
			// 
			// columnHeaderRound
			// 
			this.columnHeaderRound.Text = "Round";
			this.columnHeaderRound.Width = 55;
			// 
			// columnHeaderPlayerCards
			// 
			this.columnHeaderPlayerCards.Text = "Player Cards";
			this.columnHeaderPlayerCards.Width = 79;
			// 
			// columnHeaderBoardCards
			// 
			this.columnHeaderBoardCards.Text = "Board Cards";
			this.columnHeaderBoardCards.Width = 97;
			// 
			// columnHeaderPosition
			// 
			this.columnHeaderPosition.Text = "Position";
			this.columnHeaderPosition.Width = 91;
			// 
			// columnHeaderPotState
			// 
			this.columnHeaderPotState.Text = "Pot State";
			this.columnHeaderPotState.Width = 69;
			// 
			// columnHeaderPlayersCount
			// 
			this.columnHeaderPlayersCount.Text = "Players Count";
			this.columnHeaderPlayersCount.Width = 82;
			// 
			// columnHeaderTableType
			// 
			this.columnHeaderTableType.Text = "Table Type";
			this.columnHeaderTableType.Width = 72;
			// 
			// columnHeaderProfile
			// 
			this.columnHeaderProfile.Text = "Profile";
			this.columnHeaderProfile.Width = 85;
			// 
			// columnHeaderRule
			// 
			this.columnHeaderRule.Text = "Rule";
			this.columnHeaderRule.Width = 277;
			// 
			// columnHeaderAdvice
			// 
			this.columnHeaderAdvice.Text = "Advice";
			this.columnHeaderAdvice.Width = 65;
			// 
			// columnHeaderAdviceType
			// 
			this.columnHeaderAdviceType.Text = "Advice Type";
			this.columnHeaderAdviceType.Width = 77;
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemCopy,
																						 this.menuItem3,
																						 this.menuItemClearAll});
			this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
			// 
			// menuItemCopy
			// 
			this.menuItemCopy.Index = 0;
			this.menuItemCopy.Text = "Copy";
			this.menuItemCopy.Click += new System.EventHandler(this.menuItemCopy_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			// 
			// menuItemClearAll
			// 
			this.menuItemClearAll.Index = 2;
			this.menuItemClearAll.Text = "Clear All";
			this.menuItemClearAll.Click += new System.EventHandler(this.menuItemClearAll_Click);
			// 
			// AdviceHistoryView
			// 
			this.Controls.Add(this.listViewAdviceHistory);
			this.Controls.Add(this.labelAdviceHistory);
			this.Name = "AdviceHistoryView";
			this.Size = new System.Drawing.Size(1072, 216);
			this.ResumeLayout(false);

		}
		#endregion

		#region helper funcions
		/// <summary>
		/// Update the display using the data stored in the debug entries list
		/// </summary>
		private void UpdateView()
		{
			// Only writes into rows; it never removes rows, which is why ClearItems empties the
			// list itself.
			if (adviceHistory != null)
			{
				// Painting is held off while many rows are rewritten, to avoid flicker.
				listViewAdviceHistory.BeginUpdate();
			
				// update first line - the current debug entry
				if (adviceHistory.CurrentEntry != null)
				{
					UpdateLine(0, adviceHistory.CurrentEntry);
				}

				// update the next lines - from the debug history
				if (adviceHistory.HistoryEntries != null)
				{
					ArrayList debugEntries = adviceHistory.HistoryEntries;
					// New history entries are inserted at index 0, so each addition shifts every
					// entry down one row and all rows must be rewritten. With three history
					// entries, they land on rows 1, 2 and 3.
					for (int i=0; i < debugEntries.Count; i++)
					{
						// update the display line using the debug entry data
						UpdateLine(i+1, debugEntries[i] as AdviceHistoryEntry);
					}
				}

				listViewAdviceHistory.EndUpdate();
			}
		}


		/// <summary>
		/// Update a specific line in the list view using an entry
		/// </summary>
		/// <param name="lineNum"></param>
		/// <param name="entry"></param>
		private void UpdateLine(int lineNum, AdviceHistoryEntry entry)
		{
			// A null entry, including a list element that is not an AdviceHistoryEntry, leaves the
			// row untouched.
			if (entry != null)
			{
				// if the line does not exist in list view - add a new ListViewItem
				if (lineNum == listViewAdviceHistory.Items.Count)
				{
					// Row 0 is the current entry and gets blue text. The eleven empty strings
					// create SubItems 0 to 10, one per column, so that the indexed writes below
					// are valid.
					if (lineNum == 0)
					{
						listViewAdviceHistory.Items.Add(
							new ListViewItem(new string[] {"", "", "", "", "", "", "", "", "", "", ""}, -1, 
								Color.Blue, Color.Empty, null));
					}
					else
					{
						listViewAdviceHistory.Items.Add(
							new ListViewItem(new string[] {"", "", "", "", "", "", "", "", "", "", ""}, -1));
					}
				}

				// If lineNum is beyond the next free row, no row is added and nothing is written.
				if (lineNum >=0 && lineNum < listViewAdviceHistory.Items.Count)
				{
					// get the item for the line and update it's subitems values
					ListViewItem item = listViewAdviceHistory.Items[lineNum];
					item.SubItems[0].Text = entry.Round.ToString();
					item.SubItems[1].Text = entry.PlayerCards;
					item.SubItems[2].Text = entry.BoardCards;
					item.SubItems[3].Text = entry.Position.ToString();
					item.SubItems[4].Text = entry.PotState.ToString();
					item.SubItems[5].Text = entry.PlayersCount.ToString();
					item.SubItems[6].Text = entry.TableTypeName;
					item.SubItems[7].Text = entry.ProfileName;
					StringBuilder sbRuleInfo = new StringBuilder();
					// The rule is shown one-based: a RuleID of 4 is displayed as "5". The same
					// zero-based RuleID indexes the hand-group list for the entry's round. If the
					// index is out of range or the item has the wrong type, only the number is
					// shown.
					if (entry.RuleID >= 0)
					{
						sbRuleInfo.AppendFormat("{0}", entry.RuleID+1);
						// Round types without a case here, such as Unknown, show only the rule
						// number.
						switch (entry.Round.Type)
						{
							case RoundTypes.Preflop:
							{
								PreFlopHandGroup handGroup = null;

								if (entry.RuleID < HandGroupsProvider.Instance.PreFlopHandGroups.Items.Count)
								{
									handGroup = HandGroupsProvider.Instance.PreFlopHandGroups.Items[entry.RuleID] as PreFlopHandGroup;
								}
								
								if (handGroup != null)
								{
									// For example: "5 - <hand text> (<group text>)".
									sbRuleInfo.AppendFormat(" - {0} ({1})", handGroup.HandText, handGroup.GroupText);
								}
							}
							break;
							case RoundTypes.Flop:
							{
								HandGroup handGroup = null;

								if (entry.RuleID < HandGroupsProvider.Instance.FlopHandGroups.Items.Count)
								{
									handGroup = HandGroupsProvider.Instance.FlopHandGroups.Items[entry.RuleID] as HandGroup;
								}
								
								if (handGroup != null)
								{
									// Flop, Turn and River all use the same "Board/Hand" format,
									// with a trailing space, each read from its own round's list.
									sbRuleInfo.AppendFormat(" - Board: {0}, Hand: {1} ", handGroup.BoardText, handGroup.HandText);
								}
							}
							break;
							case RoundTypes.Turn:
							{
								HandGroup handGroup = null;

								if (entry.RuleID < HandGroupsProvider.Instance.TurnHandGroups.Items.Count)
								{
									handGroup = HandGroupsProvider.Instance.TurnHandGroups.Items[entry.RuleID] as HandGroup;
								}
								
								if (handGroup != null)
								{
									sbRuleInfo.AppendFormat(" - Board: {0}, Hand: {1} ", handGroup.BoardText, handGroup.HandText);
								}
							}
							break;
							case RoundTypes.River:
							{
								HandGroup handGroup = null;

								if (entry.RuleID < HandGroupsProvider.Instance.RiverHandGroups.Items.Count)
								{
									handGroup = HandGroupsProvider.Instance.RiverHandGroups.Items[entry.RuleID] as HandGroup;
								}
								
								if (handGroup != null)
								{
									sbRuleInfo.AppendFormat(" - Board: {0}, Hand: {1} ", handGroup.BoardText, handGroup.HandText);
								}
							}
							break;
						}
					}
					// Sub-item indexes follow the column order set in InitializeComponent, in
					// which Rule is the ninth column.
					item.SubItems[8].Text = sbRuleInfo.ToString();
					item.SubItems[9].Text = entry.Advice.ToString();
					item.SubItems[10].Text = entry.AdviceType.ToString();
				}
			}
		}
		#endregion


		#region ListView Drag and Drop
		private void listViewAdviceHistory_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// A drag carries the same text that Copy puts on the clipboard.
			listViewAdviceHistory.DoDragDrop(this.SelectedText, DragDropEffects.Move | DragDropEffects.Copy);
		}
		#endregion


		#region ContextMenu
		private void menuItemCopy_Click(object sender, System.EventArgs e)
		{
			this.CopySelectedToClipboard();
		}

		private void menuItemClearAll_Click(object sender, System.EventArgs e)
		{
			this.ClearItems();
		}

		private void contextMenu_Popup(object sender, System.EventArgs e)
		{
			// Copy is enabled only when rows are selected, while Clear All stays enabled.
			this.menuItemCopy.Enabled = (this.listViewAdviceHistory.SelectedItems.Count > 0);
		}
		#endregion

		#region ListView Copy/Paste Keys support
		private void listViewAdviceHistory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl combinations return early, so Ctrl+Delete does not clear the list. Ctrl+B is
			// caught and does nothing.
			if (e.Control)
			{
				switch (e.KeyCode)
				{
					case Keys.B:
						break;
                
					case Keys.A:		// select all
						this.listViewAdviceHistory.BeginUpdate();
						foreach(ListViewItem item in this.listViewAdviceHistory.Items)
						{
							item.Selected = true;
						}
						this.listViewAdviceHistory.EndUpdate();                
						break;

					case Keys.C:		// copy
						this.CopySelectedToClipboard();
						break;
				}
				return;
			}

			// check for delete key
			if (e.KeyCode == Keys.Delete)
			{
				// Delete clears the whole history, not only the selected rows.
				this.ClearItems();
			}
		}
		#endregion

		#region Clipboard management
		private void CopySelectedToClipboard()
		{
			// Passing true asks for the text to stay on the clipboard after the application exits.
			System.Windows.Forms.Clipboard.SetDataObject(this.SelectedText,true);			
		}

		/// <summary>
		/// Clear all items from display
		/// </summary>
		private void ClearItems()
		{
			if (this.adviceHistory != null)
			{
				// The rows are removed first because the redraw that adviceHistory.Clear triggers
				// only writes rows and never deletes them.
				this.listViewAdviceHistory.Items.Clear();		
				this.adviceHistory.Clear();
			}
		}
		#endregion

		#region Advice History Events
		private void adviceHistory_AdviceHistoryChanged(object sender, System.EventArgs e)
		{
			UpdateView();
		}

		private void adviceHistory_CurrentAdviceItemChanged(object sender, System.EventArgs e)
		{
			// Each controller setter ends in this event, so only row 0 is rewritten, not the whole
			// history.
			listViewAdviceHistory.BeginUpdate();
			{
				if (adviceHistory.CurrentEntry != null)
				{
					UpdateLine(0, adviceHistory.CurrentEntry);
				}
			}
			listViewAdviceHistory.EndUpdate();
		}
		#endregion

	}
}

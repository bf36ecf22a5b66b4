/*
 * Shows a poker hand that an outside caller feeds into the form through its public methods. The
 * display covers the hole and board cards, a recommended-action image, odds text, pot state,
 * per-combination chances and a ten-seat grid of players with their actions in each betting round.
 * A host window, whose handle is held in callbackWindow, hears about user actions as Win32
 * messages sent with SendMessageW, and it drives the form through the setters. Card and advice
 * images are loaded from folders beside the executable the first time they are needed, then
 * cached; the form owns them and disposes them. The round field, set by the board setters and
 * reset by ResetInfo, picks the grid row that AddPlayerAction writes to, so each round's board
 * setter must be called before that round's actions.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace PokerUI
{
	public class PokerCalculatorForm : System.Windows.Forms.Form
	{
		#region Constants
		/// <summary>
		/// Sent to callbackWindow when the combo box selection changes, with the chosen client id
		/// as wParam.
		/// </summary>
		private const int WM_SETPOKERCLIENTID = 0x0561;
		/// <summary>
		/// Sent to callbackWindow instead of closing while CanClose is false.
		/// </summary>
		private const int WM_CLOSEPOKERCALCULATOR = 0x0562;
		/// <summary>
		/// Relative folders, combined at load time with the executable's directory.
		/// </summary>
		private const string CardsFacesPath = @"Images/CardsFaces";
		private const string RecommendedActionsPath = @"Images/RecommendedActions";
		private const string DialogIcon = "PokerUI.ico";
		#endregion
		#region Image caches
		/// <summary>
		/// Slot cardId - 1 holds the face for cardId, so ids must run 1 to 52; a slot stays null
		/// until GetCardFace first loads it.
		/// </summary>
		private System.Drawing.Image[] cardsFaces = new Image[52];
		/// <summary>
		/// Slot (int)advice - 1 holds one advice image, so only advice values 1 to 5 have a slot.
		/// </summary>
		private System.Drawing.Image[] advices = new Image[5];
		#endregion
		#region Private fields
		private System.Windows.Forms.ColumnHeader percentageColumnHeader;
		private System.Windows.Forms.Label pokerSiteLabel;
		private System.Windows.Forms.ComboBox pokerClientsComboBox;
		private System.Windows.Forms.Button startStopCaptureButton;
		private System.Windows.Forms.PictureBox preflopCard1PictureBox;
		private System.Windows.Forms.PictureBox preflopCard2PictureBox;
		private System.Windows.Forms.PictureBox flopCard1PictureBox;
		private System.Windows.Forms.PictureBox flopCard2PictureBox;
		private System.Windows.Forms.PictureBox flopCard3PictureBox;
		private System.Windows.Forms.PictureBox turnCardPictureBox;
		private System.Windows.Forms.PictureBox riverCardPictureBox;
		private System.Windows.Forms.Label recommendedActionLabel;
		private System.Windows.Forms.PictureBox recommendedActionPictureBox;
		private System.Windows.Forms.Label winningPercentageLabel;
		private System.Windows.Forms.Label potOddsLabel;
		private System.Windows.Forms.Label handRankLabel;
		private System.Windows.Forms.TextBox winningPercentageTextBox;
		private System.Windows.Forms.TextBox potOddsTextBox;
		private System.Windows.Forms.TextBox handRankTextBox;
		private System.Windows.Forms.ListView combinationsStatisticsListView;
		private System.Windows.Forms.ColumnHeader combinationChanceColumnHeader;
		private System.Drawing.Image cardDeck;
		/// <summary>
		/// Window title captured in Load, and restored when CaptureState is set to false.
		/// </summary>
		private string caption;
		private System.Windows.Forms.DataGrid tableDataGrid;
		private System.Data.DataColumn seat1DataColumn;
		private System.Data.DataColumn seat2DataColumn;
		private System.Data.DataColumn seat3DataColumn;
		private System.Data.DataColumn seat4DataColumn;
		private System.Data.DataColumn seat5DataColumn;
		private System.Data.DataColumn seat6DataColumn;
		private System.Data.DataColumn seat7DataColumn;
		private System.Data.DataColumn seat8DataColumn;
		private System.Data.DataColumn seat9DataColumn;
		private System.Data.DataColumn seat10DataColumn;
		private System.Data.DataColumn rowHeaderDataColumn;
		private System.Data.DataRow playersDataRow;
		private System.Data.DataRow preflopPlayerActionsDataRow;
		private System.Data.DataRow flopPlayerActionsDataRow;
		private System.Data.DataRow turnPlayerActionsDataRow;
		private System.Data.DataRow riverPlayerActionsDataRow;
		private System.Data.DataTable tableDataTable = new System.Data.DataTable("Seats");
		/// <summary>
		/// Host window handle; zero means no host, and selection changes are then not reported.
		/// </summary>
		private int callbackWindow = 0;
		/// <summary>
		/// The wParam of the WM_COMMAND that the start/stop button sends to the host.
		/// </summary>
		private int startCaptureCommand = 0;
		/// <summary>
		/// While false, every close attempt is cancelled and only reported to the host.
		/// </summary>
		private bool canClose = false;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle;
		private DataGridColumn rowHeaderDataGridColumn;
		private DataGridColumn seat1DataGridColumn;
		private DataGridColumn seat2DataGridColumn;
		private DataGridColumn seat3DataGridColumn;
		private DataGridColumn seat4DataGridColumn;
		private DataGridColumn seat5DataGridColumn;
		private DataGridColumn seat6DataGridColumn;
		private DataGridColumn seat7DataGridColumn;
		private DataGridColumn seat8DataGridColumn;
		private DataGridColumn seat9DataGridColumn;
		private DataGridColumn seat10DataGridColumn;
		/// <summary>
		/// Cast to int, this is the grid row for the current round's actions, and minus one it
		/// indexes each seat's action lists.
		/// </summary>
		private HandRound round = HandRound.PreFlop;
		/// <summary>
		/// Index seat - 1 gives the grid column for seat numbers 1 to 10.
		/// </summary>
		private DataGridColumn[] seats;
		private System.Data.DataRow[] rounds;
		private System.Windows.Forms.Label adviceTypeLabel;
		private System.Windows.Forms.TextBox potTextBox;
		private System.Windows.Forms.Label potLabel;
		private System.Windows.Forms.ColumnHeader oddsColumnHeader;
		private System.Windows.Forms.Button fullViewButton;
		/// <summary>
		/// Set when a None advice arrives before the display time is up, so the timer tick clears
		/// the image later.
		/// </summary>
		private bool resetAction = false;
		private System.Windows.Forms.Timer actionTimer;
		/// <summary>
		/// True once the timer has run its full 3000 ms since the last real advice.
		/// </summary>
		private bool actionTimeoutElapsed = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#endregion
		#region Constructor
		public PokerCalculatorForm()
		{
			// Must run first, because it creates the grid column objects whose Seat is assigned
			// below; the designer leaves Seat null.
			InitializeComponent();
			
			tableDataGrid.DataSource = tableDataTable;
			// Column names must match the column styles' MappingName values, and the table name
			// "Seats" must match the table style's, or the custom styles are not applied.
			rowHeaderDataColumn = tableDataTable.Columns.Add("RowHeader");
			seat1DataColumn = tableDataTable.Columns.Add("Seat1");
			seat2DataColumn = tableDataTable.Columns.Add("Seat2");
			seat3DataColumn = tableDataTable.Columns.Add("Seat3");
			seat4DataColumn = tableDataTable.Columns.Add("Seat4");
			seat5DataColumn = tableDataTable.Columns.Add("Seat5");
			seat6DataColumn = tableDataTable.Columns.Add("Seat6");
			seat7DataColumn = tableDataTable.Columns.Add("Seat7");
			seat8DataColumn = tableDataTable.Columns.Add("Seat8");
			seat9DataColumn = tableDataTable.Columns.Add("Seat9");
			seat10DataColumn = tableDataTable.Columns.Add("Seat10");
			seats = new DataGridColumn[] {
											seat1DataGridColumn,
											seat2DataGridColumn,
											seat3DataGridColumn,
											seat4DataGridColumn,
											seat5DataGridColumn,
											seat6DataGridColumn,
											seat7DataGridColumn,
											seat8DataGridColumn,
											seat9DataGridColumn,
											seat10DataGridColumn
										};
			// SetPlayer, SetPlayerType and AddPlayerAction write into these Seat objects rather
			// than into the table rows, then invalidate the cell.
			seat1DataGridColumn.Seat = new Seat(1);
			seat2DataGridColumn.Seat = new Seat(2);
			seat3DataGridColumn.Seat = new Seat(3);
			seat4DataGridColumn.Seat = new Seat(4);
			seat5DataGridColumn.Seat = new Seat(5);
			seat6DataGridColumn.Seat = new Seat(6);
			seat7DataGridColumn.Seat = new Seat(7);
			seat8DataGridColumn.Seat = new Seat(8);
			seat9DataGridColumn.Seat = new Seat(9);
			seat10DataGridColumn.Seat = new Seat(10);

			// Rows are added in a fixed order: player at row 0, then preflop, flop, turn and river
			// at rows 1 to 4. GetCellBounds calls rely on these indexes.
			playersDataRow = tableDataTable.NewRow();
			playersDataRow["RowHeader"] = StringTable.getString("string.player");
			tableDataTable.Rows.Add(playersDataRow);

			preflopPlayerActionsDataRow = tableDataTable.NewRow();
			preflopPlayerActionsDataRow["RowHeader"] = StringTable.getString("string.preflop");
			tableDataTable.Rows.Add(preflopPlayerActionsDataRow);

			flopPlayerActionsDataRow = tableDataTable.NewRow();
			flopPlayerActionsDataRow["RowHeader"] = StringTable.getString("string.flop");
			tableDataTable.Rows.Add(flopPlayerActionsDataRow);

			turnPlayerActionsDataRow = tableDataTable.NewRow();
			turnPlayerActionsDataRow["RowHeader"] = StringTable.getString("string.turn");
			tableDataTable.Rows.Add(turnPlayerActionsDataRow);

			riverPlayerActionsDataRow = tableDataTable.NewRow();
			riverPlayerActionsDataRow["RowHeader"] = StringTable.getString("string.river");
			tableDataTable.Rows.Add(riverPlayerActionsDataRow);

			rounds = new DataRow[] { preflopPlayerActionsDataRow, flopPlayerActionsDataRow, turnPlayerActionsDataRow, riverPlayerActionsDataRow };
		}
		#endregion
		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The cached images are the form's own; the picture boxes do not dispose them.
				foreach (Image image in cardsFaces)
					if (image != null)
						image.Dispose();
				foreach (Image image in advices)
					if (image != null)
						image.Dispose();
				if (cardDeck != null)
					cardDeck.Dispose();
			}
			// Always runs, so the base form releases its own handle and controls.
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
			this.components = new System.ComponentModel.Container();
			this.pokerSiteLabel = new System.Windows.Forms.Label();
			this.pokerClientsComboBox = new System.Windows.Forms.ComboBox();
			this.startStopCaptureButton = new System.Windows.Forms.Button();
			this.preflopCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.preflopCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.flopCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.flopCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.flopCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.turnCardPictureBox = new System.Windows.Forms.PictureBox();
			this.riverCardPictureBox = new System.Windows.Forms.PictureBox();
			this.recommendedActionLabel = new System.Windows.Forms.Label();
			this.adviceTypeLabel = new System.Windows.Forms.Label();
			this.winningPercentageLabel = new System.Windows.Forms.Label();
			this.potOddsLabel = new System.Windows.Forms.Label();
			this.handRankLabel = new System.Windows.Forms.Label();
			this.winningPercentageTextBox = new System.Windows.Forms.TextBox();
			this.potOddsTextBox = new System.Windows.Forms.TextBox();
			this.handRankTextBox = new System.Windows.Forms.TextBox();
			this.recommendedActionPictureBox = new System.Windows.Forms.PictureBox();
			this.combinationsStatisticsListView = new System.Windows.Forms.ListView();
			this.combinationChanceColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.percentageColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.oddsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.tableDataGrid = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.rowHeaderDataGridColumn = new DataGridColumn();
			this.seat1DataGridColumn = new DataGridColumn();
			this.seat2DataGridColumn = new DataGridColumn();
			this.seat3DataGridColumn = new DataGridColumn();
			this.seat4DataGridColumn = new DataGridColumn();
			this.seat5DataGridColumn = new DataGridColumn();
			this.seat6DataGridColumn = new DataGridColumn();
			this.seat7DataGridColumn = new DataGridColumn();
			this.seat8DataGridColumn = new DataGridColumn();
			this.seat9DataGridColumn = new DataGridColumn();
			this.seat10DataGridColumn = new DataGridColumn();
			this.potTextBox = new System.Windows.Forms.TextBox();
			this.potLabel = new System.Windows.Forms.Label();
			this.fullViewButton = new System.Windows.Forms.Button();
			this.actionTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.tableDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// pokerSiteLabel
			// 
			this.pokerSiteLabel.Location = new System.Drawing.Point(3, 3);
			this.pokerSiteLabel.Name = "pokerSiteLabel";
			this.pokerSiteLabel.Size = new System.Drawing.Size(77, 16);
			this.pokerSiteLabel.TabIndex = 1;
			this.pokerSiteLabel.Text = "Poker Site:";
			this.pokerSiteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pokerClientsComboBox
			// 
			this.pokerClientsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pokerClientsComboBox.Location = new System.Drawing.Point(3, 20);
			this.pokerClientsComboBox.Name = "pokerClientsComboBox";
			this.pokerClientsComboBox.Size = new System.Drawing.Size(170, 21);
			this.pokerClientsComboBox.TabIndex = 2;
			this.pokerClientsComboBox.SelectedIndexChanged += new System.EventHandler(this.pokerClientsComboBox_SelectedIndexChanged);
			// 
			// startStopCaptureButton
			// 
			this.startStopCaptureButton.Location = new System.Drawing.Point(4, 46);
			this.startStopCaptureButton.Name = "startStopCaptureButton";
			this.startStopCaptureButton.Size = new System.Drawing.Size(84, 23);
			this.startStopCaptureButton.TabIndex = 3;
			this.startStopCaptureButton.Text = "Start Capture";
			this.startStopCaptureButton.Click += new System.EventHandler(this.startStopCaptureButton_Click);
			// 
			// preflopCard1PictureBox
			// 
			this.preflopCard1PictureBox.BackColor = System.Drawing.Color.White;
			this.preflopCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.preflopCard1PictureBox.Location = new System.Drawing.Point(184, 4);
			this.preflopCard1PictureBox.Name = "preflopCard1PictureBox";
			this.preflopCard1PictureBox.Size = new System.Drawing.Size(24, 24);
			this.preflopCard1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.preflopCard1PictureBox.TabIndex = 4;
			this.preflopCard1PictureBox.TabStop = false;
			// 
			// preflopCard2PictureBox
			// 
			this.preflopCard2PictureBox.BackColor = System.Drawing.Color.White;
			this.preflopCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.preflopCard2PictureBox.Location = new System.Drawing.Point(208, 4);
			this.preflopCard2PictureBox.Name = "preflopCard2PictureBox";
			this.preflopCard2PictureBox.Size = new System.Drawing.Size(24, 24);
			this.preflopCard2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.preflopCard2PictureBox.TabIndex = 5;
			this.preflopCard2PictureBox.TabStop = false;
			// 
			// flopCard1PictureBox
			// 
			this.flopCard1PictureBox.BackColor = System.Drawing.Color.White;
			this.flopCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flopCard1PictureBox.Location = new System.Drawing.Point(248, 4);
			this.flopCard1PictureBox.Name = "flopCard1PictureBox";
			this.flopCard1PictureBox.Size = new System.Drawing.Size(24, 24);
			this.flopCard1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.flopCard1PictureBox.TabIndex = 6;
			this.flopCard1PictureBox.TabStop = false;
			// 
			// flopCard2PictureBox
			// 
			this.flopCard2PictureBox.BackColor = System.Drawing.Color.White;
			this.flopCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flopCard2PictureBox.Location = new System.Drawing.Point(272, 4);
			this.flopCard2PictureBox.Name = "flopCard2PictureBox";
			this.flopCard2PictureBox.Size = new System.Drawing.Size(24, 24);
			this.flopCard2PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.flopCard2PictureBox.TabIndex = 7;
			this.flopCard2PictureBox.TabStop = false;
			// 
			// flopCard3PictureBox
			// 
			this.flopCard3PictureBox.BackColor = System.Drawing.Color.White;
			this.flopCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.flopCard3PictureBox.Location = new System.Drawing.Point(296, 4);
			this.flopCard3PictureBox.Name = "flopCard3PictureBox";
			this.flopCard3PictureBox.Size = new System.Drawing.Size(24, 24);
			this.flopCard3PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.flopCard3PictureBox.TabIndex = 8;
			this.flopCard3PictureBox.TabStop = false;
			// 
			// turnCardPictureBox
			// 
			this.turnCardPictureBox.BackColor = System.Drawing.Color.White;
			this.turnCardPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.turnCardPictureBox.Location = new System.Drawing.Point(320, 4);
			this.turnCardPictureBox.Name = "turnCardPictureBox";
			this.turnCardPictureBox.Size = new System.Drawing.Size(24, 24);
			this.turnCardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.turnCardPictureBox.TabIndex = 9;
			this.turnCardPictureBox.TabStop = false;
			// 
			// riverCardPictureBox
			// 
			this.riverCardPictureBox.BackColor = System.Drawing.Color.White;
			this.riverCardPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.riverCardPictureBox.Location = new System.Drawing.Point(344, 4);
			this.riverCardPictureBox.Name = "riverCardPictureBox";
			this.riverCardPictureBox.Size = new System.Drawing.Size(24, 24);
			this.riverCardPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.riverCardPictureBox.TabIndex = 10;
			this.riverCardPictureBox.TabStop = false;
			// 
			// recommendedActionLabel
			// 
			this.recommendedActionLabel.Location = new System.Drawing.Point(184, 28);
			this.recommendedActionLabel.Name = "recommendedActionLabel";
			this.recommendedActionLabel.Size = new System.Drawing.Size(120, 16);
			this.recommendedActionLabel.TabIndex = 11;
			this.recommendedActionLabel.Text = "Recommended Action:";
			this.recommendedActionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// adviceTypeLabel
			// 
			this.adviceTypeLabel.Location = new System.Drawing.Point(296, 45);
			this.adviceTypeLabel.Name = "adviceTypeLabel";
			this.adviceTypeLabel.Size = new System.Drawing.Size(72, 24);
			this.adviceTypeLabel.TabIndex = 13;
			this.adviceTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// winningPercentageLabel
			// 
			this.winningPercentageLabel.Location = new System.Drawing.Point(377, 3);
			this.winningPercentageLabel.Name = "winningPercentageLabel";
			this.winningPercentageLabel.Size = new System.Drawing.Size(67, 16);
			this.winningPercentageLabel.TabIndex = 15;
			this.winningPercentageLabel.Text = "Winning %:";
			this.winningPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// potOddsLabel
			// 
			this.potOddsLabel.Location = new System.Drawing.Point(377, 20);
			this.potOddsLabel.Name = "potOddsLabel";
			this.potOddsLabel.Size = new System.Drawing.Size(71, 16);
			this.potOddsLabel.TabIndex = 16;
			this.potOddsLabel.Text = "Pot Odds :";
			this.potOddsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// handRankLabel
			// 
			this.handRankLabel.Location = new System.Drawing.Point(377, 37);
			this.handRankLabel.Name = "handRankLabel";
			this.handRankLabel.Size = new System.Drawing.Size(69, 16);
			this.handRankLabel.TabIndex = 17;
			this.handRankLabel.Text = "Hand Rank:";
			this.handRankLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// winningPercentageTextBox
			// 
			this.winningPercentageTextBox.AutoSize = false;
			this.winningPercentageTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.winningPercentageTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.winningPercentageTextBox.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.winningPercentageTextBox.Location = new System.Drawing.Point(448, 4);
			this.winningPercentageTextBox.Name = "winningPercentageTextBox";
			this.winningPercentageTextBox.ReadOnly = true;
			this.winningPercentageTextBox.Size = new System.Drawing.Size(97, 16);
			this.winningPercentageTextBox.TabIndex = 18;
			this.winningPercentageTextBox.Text = "";
			// 
			// potOddsTextBox
			// 
			this.potOddsTextBox.AutoSize = false;
			this.potOddsTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.potOddsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.potOddsTextBox.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.potOddsTextBox.Location = new System.Drawing.Point(448, 21);
			this.potOddsTextBox.Name = "potOddsTextBox";
			this.potOddsTextBox.ReadOnly = true;
			this.potOddsTextBox.Size = new System.Drawing.Size(97, 16);
			this.potOddsTextBox.TabIndex = 19;
			this.potOddsTextBox.Text = "";
			// 
			// handRankTextBox
			// 
			this.handRankTextBox.AutoSize = false;
			this.handRankTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.handRankTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.handRankTextBox.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.handRankTextBox.Location = new System.Drawing.Point(448, 38);
			this.handRankTextBox.Name = "handRankTextBox";
			this.handRankTextBox.ReadOnly = true;
			this.handRankTextBox.Size = new System.Drawing.Size(97, 16);
			this.handRankTextBox.TabIndex = 20;
			this.handRankTextBox.Text = "";
			// 
			// recommendedActionPictureBox
			// 
			this.recommendedActionPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.recommendedActionPictureBox.Location = new System.Drawing.Point(184, 45);
			this.recommendedActionPictureBox.Name = "recommendedActionPictureBox";
			this.recommendedActionPictureBox.Size = new System.Drawing.Size(106, 24);
			this.recommendedActionPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.recommendedActionPictureBox.TabIndex = 21;
			this.recommendedActionPictureBox.TabStop = false;
			// 
			// combinationsStatisticsListView
			// 
			this.combinationsStatisticsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.combinationsStatisticsListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.combinationsStatisticsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																											 this.combinationChanceColumnHeader,
																											 this.percentageColumnHeader,
																											 this.oddsColumnHeader});
			this.combinationsStatisticsListView.Font = new System.Drawing.Font("Tahoma", 7F);
			this.combinationsStatisticsListView.FullRowSelect = true;
			this.combinationsStatisticsListView.GridLines = true;
			this.combinationsStatisticsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.combinationsStatisticsListView.Location = new System.Drawing.Point(552, 4);
			this.combinationsStatisticsListView.Name = "combinationsStatisticsListView";
			this.combinationsStatisticsListView.Size = new System.Drawing.Size(238, 67);
			this.combinationsStatisticsListView.TabIndex = 22;
			this.combinationsStatisticsListView.View = System.Windows.Forms.View.Details;
			// 
			// combinationChanceColumnHeader
			// 
			this.combinationChanceColumnHeader.Text = "Chance of Getting";
			this.combinationChanceColumnHeader.Width = 115;
			// 
			// percentageColumnHeader
			// 
			this.percentageColumnHeader.Text = "%";
			this.percentageColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.percentageColumnHeader.Width = 38;
			// 
			// oddsColumnHeader
			// 
			this.oddsColumnHeader.Text = "Odds";
			this.oddsColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.oddsColumnHeader.Width = 63;
			// 
			// tableDataGrid
			// 
			this.tableDataGrid.AllowNavigation = false;
			this.tableDataGrid.AllowSorting = false;
			this.tableDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tableDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
			this.tableDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tableDataGrid.CaptionVisible = false;
			this.tableDataGrid.DataMember = "";
			this.tableDataGrid.HeaderBackColor = System.Drawing.SystemColors.Window;
			this.tableDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.tableDataGrid.Location = new System.Drawing.Point(0, 73);
			this.tableDataGrid.Name = "tableDataGrid";
			this.tableDataGrid.ParentRowsVisible = false;
			this.tableDataGrid.PreferredRowHeight = 14;
			this.tableDataGrid.ReadOnly = true;
			this.tableDataGrid.RowHeadersVisible = false;
			this.tableDataGrid.Size = new System.Drawing.Size(790, 89);
			this.tableDataGrid.TabIndex = 23;
			this.tableDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.dataGridTableStyle});
			// 
			// dataGridTableStyle
			// 
			this.dataGridTableStyle.AllowSorting = false;
			this.dataGridTableStyle.DataGrid = this.tableDataGrid;
			this.dataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												 this.rowHeaderDataGridColumn,
																												 this.seat1DataGridColumn,
																												 this.seat2DataGridColumn,
																												 this.seat3DataGridColumn,
																												 this.seat4DataGridColumn,
																												 this.seat5DataGridColumn,
																												 this.seat6DataGridColumn,
																												 this.seat7DataGridColumn,
																												 this.seat8DataGridColumn,
																												 this.seat9DataGridColumn,
																												 this.seat10DataGridColumn});
			this.dataGridTableStyle.HeaderFont = new System.Drawing.Font("Tahoma", 8F);
			this.dataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle.MappingName = "Seats";
			this.dataGridTableStyle.PreferredRowHeight = 14;
			this.dataGridTableStyle.ReadOnly = true;
			this.dataGridTableStyle.RowHeadersVisible = false;
			// 
			// rowHeaderDataGridColumn
			// 
			this.rowHeaderDataGridColumn.MappingName = "RowHeader";
			this.rowHeaderDataGridColumn.NullText = "";
			this.rowHeaderDataGridColumn.PreferredHeight = 16;
			this.rowHeaderDataGridColumn.PreferredWidth = 75;
			this.rowHeaderDataGridColumn.ReadOnly = true;
			this.rowHeaderDataGridColumn.Seat = null;
			this.rowHeaderDataGridColumn.Width = 40;
			// 
			// seat1DataGridColumn
			// 
			this.seat1DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat1DataGridColumn.HeaderText = "1";
			this.seat1DataGridColumn.MappingName = "Seat1";
			this.seat1DataGridColumn.NullText = "";
			this.seat1DataGridColumn.PreferredHeight = 16;
			this.seat1DataGridColumn.PreferredWidth = 75;
			this.seat1DataGridColumn.ReadOnly = true;
			this.seat1DataGridColumn.Seat = null;
			this.seat1DataGridColumn.Width = 75;
			// 
			// seat2DataGridColumn
			// 
			this.seat2DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat2DataGridColumn.HeaderText = "2";
			this.seat2DataGridColumn.MappingName = "Seat2";
			this.seat2DataGridColumn.NullText = "";
			this.seat2DataGridColumn.PreferredHeight = 16;
			this.seat2DataGridColumn.PreferredWidth = 75;
			this.seat2DataGridColumn.Seat = null;
			this.seat2DataGridColumn.Width = 75;
			// 
			// seat3DataGridColumn
			// 
			this.seat3DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat3DataGridColumn.HeaderText = "3";
			this.seat3DataGridColumn.MappingName = "Seat3";
			this.seat3DataGridColumn.NullText = "";
			this.seat3DataGridColumn.PreferredHeight = 16;
			this.seat3DataGridColumn.PreferredWidth = 75;
			this.seat3DataGridColumn.ReadOnly = true;
			this.seat3DataGridColumn.Seat = null;
			this.seat3DataGridColumn.Width = 75;
			// 
			// seat4DataGridColumn
			// 
			this.seat4DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat4DataGridColumn.HeaderText = "4";
			this.seat4DataGridColumn.MappingName = "Seat4";
			this.seat4DataGridColumn.NullText = "";
			this.seat4DataGridColumn.PreferredHeight = 16;
			this.seat4DataGridColumn.PreferredWidth = 75;
			this.seat4DataGridColumn.ReadOnly = true;
			this.seat4DataGridColumn.Seat = null;
			this.seat4DataGridColumn.Width = 75;
			// 
			// seat5DataGridColumn
			// 
			this.seat5DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat5DataGridColumn.HeaderText = "5";
			this.seat5DataGridColumn.MappingName = "Seat5";
			this.seat5DataGridColumn.NullText = "";
			this.seat5DataGridColumn.PreferredHeight = 16;
			this.seat5DataGridColumn.PreferredWidth = 75;
			this.seat5DataGridColumn.ReadOnly = true;
			this.seat5DataGridColumn.Seat = null;
			this.seat5DataGridColumn.Width = 75;
			// 
			// seat6DataGridColumn
			// 
			this.seat6DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat6DataGridColumn.HeaderText = "6";
			this.seat6DataGridColumn.MappingName = "Seat6";
			this.seat6DataGridColumn.NullText = "";
			this.seat6DataGridColumn.PreferredHeight = 16;
			this.seat6DataGridColumn.PreferredWidth = 75;
			this.seat6DataGridColumn.ReadOnly = true;
			this.seat6DataGridColumn.Seat = null;
			this.seat6DataGridColumn.Width = 75;
			// 
			// seat7DataGridColumn
			// 
			this.seat7DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat7DataGridColumn.HeaderText = "7";
			this.seat7DataGridColumn.MappingName = "Seat7";
			this.seat7DataGridColumn.NullText = "";
			this.seat7DataGridColumn.PreferredHeight = 16;
			this.seat7DataGridColumn.PreferredWidth = 75;
			this.seat7DataGridColumn.ReadOnly = true;
			this.seat7DataGridColumn.Seat = null;
			this.seat7DataGridColumn.Width = 75;
			// 
			// seat8DataGridColumn
			// 
			this.seat8DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat8DataGridColumn.HeaderText = "8";
			this.seat8DataGridColumn.MappingName = "Seat8";
			this.seat8DataGridColumn.NullText = "";
			this.seat8DataGridColumn.PreferredHeight = 16;
			this.seat8DataGridColumn.PreferredWidth = 75;
			this.seat8DataGridColumn.ReadOnly = true;
			this.seat8DataGridColumn.Seat = null;
			this.seat8DataGridColumn.Width = 75;
			// 
			// seat9DataGridColumn
			// 
			this.seat9DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat9DataGridColumn.HeaderText = "9";
			this.seat9DataGridColumn.MappingName = "Seat9";
			this.seat9DataGridColumn.NullText = "";
			this.seat9DataGridColumn.PreferredHeight = 16;
			this.seat9DataGridColumn.PreferredWidth = 75;
			this.seat9DataGridColumn.ReadOnly = true;
			this.seat9DataGridColumn.Seat = null;
			this.seat9DataGridColumn.Width = 75;
			// 
			// seat10DataGridColumn
			// 
			this.seat10DataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.seat10DataGridColumn.HeaderText = "10";
			this.seat10DataGridColumn.MappingName = "Seat10";
			this.seat10DataGridColumn.NullText = "";
			this.seat10DataGridColumn.PreferredHeight = 16;
			this.seat10DataGridColumn.PreferredWidth = 75;
			this.seat10DataGridColumn.ReadOnly = true;
			this.seat10DataGridColumn.Seat = null;
			this.seat10DataGridColumn.Width = 75;
			// 
			// potTextBox
			// 
			this.potTextBox.AutoSize = false;
			this.potTextBox.BackColor = System.Drawing.SystemColors.Window;
			this.potTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.potTextBox.Font = new System.Drawing.Font("Tahoma", 7.5F);
			this.potTextBox.Location = new System.Drawing.Point(448, 55);
			this.potTextBox.Name = "potTextBox";
			this.potTextBox.ReadOnly = true;
			this.potTextBox.Size = new System.Drawing.Size(97, 16);
			this.potTextBox.TabIndex = 24;
			this.potTextBox.Text = "";
			// 
			// potLabel
			// 
			this.potLabel.Location = new System.Drawing.Point(377, 55);
			this.potLabel.Name = "potLabel";
			this.potLabel.Size = new System.Drawing.Size(68, 15);
			this.potLabel.TabIndex = 25;
			this.potLabel.Text = "Pot State :";
			this.potLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fullViewButton
			// 
			this.fullViewButton.Location = new System.Drawing.Point(96, 46);
			this.fullViewButton.Name = "fullViewButton";
			this.fullViewButton.TabIndex = 26;
			this.fullViewButton.Text = "Full View";
			this.fullViewButton.Click += new System.EventHandler(this.fullViewButton_Click);
			// 
			// actionTimer
			// 
			this.actionTimer.Interval = 3000;
			this.actionTimer.Tick += new System.EventHandler(this.actionTimer_Tick);
			// 
			// PokerCalculatorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(790, 162);
			this.Controls.Add(this.fullViewButton);
			this.Controls.Add(this.potLabel);
			this.Controls.Add(this.potTextBox);
			this.Controls.Add(this.tableDataGrid);
			this.Controls.Add(this.handRankTextBox);
			this.Controls.Add(this.potOddsTextBox);
			this.Controls.Add(this.winningPercentageTextBox);
			this.Controls.Add(this.combinationsStatisticsListView);
			this.Controls.Add(this.recommendedActionPictureBox);
			this.Controls.Add(this.handRankLabel);
			this.Controls.Add(this.potOddsLabel);
			this.Controls.Add(this.winningPercentageLabel);
			this.Controls.Add(this.adviceTypeLabel);
			this.Controls.Add(this.recommendedActionLabel);
			this.Controls.Add(this.riverCardPictureBox);
			this.Controls.Add(this.turnCardPictureBox);
			this.Controls.Add(this.flopCard3PictureBox);
			this.Controls.Add(this.flopCard2PictureBox);
			this.Controls.Add(this.flopCard1PictureBox);
			this.Controls.Add(this.preflopCard2PictureBox);
			this.Controls.Add(this.preflopCard1PictureBox);
			this.Controls.Add(this.startStopCaptureButton);
			this.Controls.Add(this.pokerClientsComboBox);
			this.Controls.Add(this.pokerSiteLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "PokerCalculatorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Poker Pro 2006";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PokerCalculatorForm_Closing);
			this.Load += new System.EventHandler(this.PokerCalculatorForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.tableDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#region Private methods
		/// <summary>
		/// Loads the face from the file card&lt;id&gt;.bmp the first time it is needed and reuses
		/// it after that; for example, cardId 1 uses slot 0 and the file card1.bmp. Image.FromFile
		/// keeps the file open for as long as the image lives.
		/// </summary>
		private System.Drawing.Image GetCardFace(int cardId)
		{
			if (cardsFaces[cardId - 1] == null)
			{
				string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
				string cardsFacesPath = Path.Combine(directoryName, CardsFacesPath);
				string cardFilePath = Path.Combine(cardsFacesPath, new System.Text.StringBuilder().AppendFormat("card{0}.bmp", cardId).ToString());
				cardsFaces[cardId - 1] = Image.FromFile(cardFilePath);
			}
			return cardsFaces[cardId - 1];
		}

		/// <summary>
		/// One card-back image, from deck.bmp, shared by all seven card boxes in ResetInfo.
		/// </summary>
		private System.Drawing.Image GetCardDeck()
		{
			if (cardDeck == null)
			{
				string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
				string cardsFacesPath = Path.Combine(directoryName, CardsFacesPath);
				string cardFilePath = Path.Combine(cardsFacesPath, "deck.bmp");
				cardDeck = Image.FromFile(cardFilePath);
			}
			return cardDeck;
		}

		/// <summary>
		/// Maps each advice value to its bitmap name and caches the loaded image in slot
		/// (int)advice - 1.
		/// </summary>
		private System.Drawing.Image GetRecommendedActionImage(Advice advice)
		{
			if (advices[(int)(advice - 1)] == null)
			{
				string fileName = null;
				switch (advice)
				{
					case Advice.Fold:
						fileName = "fold.bmp";
						break;
					case Advice.Check:
						fileName = "check.bmp";
						break;
					case Advice.Call:
						fileName = "call.bmp";
						break;
					case Advice.Raise:
						fileName = "raise.bmp";
						break;
					case Advice.Bet:
						fileName = "bet.bmp";
						break;
				}
				string directoryName = Path.GetDirectoryName(Application.ExecutablePath);
				string actionsPath = Path.Combine(directoryName, RecommendedActionsPath);
				string actionFilePath = Path.Combine(actionsPath, fileName);
				advices[(int)(advice - 1)] = Image.FromFile(actionFilePath);
			}
			return advices[(int)(advice - 1)];
		}
		#endregion
		#region Public methods
		/// <summary>
		/// Besides showing the cards, setting round here sends later AddPlayerAction calls to that
		/// round's row. Cards of later rounds are left as they are until ResetInfo.
		/// </summary>
		public void SetPreflop(int cardId1, int cardId2)
		{
			preflopCard1PictureBox.Image = GetCardFace(cardId1);
			preflopCard2PictureBox.Image = GetCardFace(cardId2);
			round = HandRound.PreFlop;
		}

		public void SetFlop(int cardId1, int cardId2, int cardId3)
		{
			flopCard1PictureBox.Image = GetCardFace(cardId1);
			flopCard2PictureBox.Image = GetCardFace(cardId2);
			flopCard3PictureBox.Image = GetCardFace(cardId3);
			round = HandRound.Flop;
		}

		public void SetTurn(int cardId)
		{
			turnCardPictureBox.Image = GetCardFace(cardId);
			round = HandRound.Turn;
		}

		public void SetRiver(int cardId)
		{
			riverCardPictureBox.Image = GetCardFace(cardId);
			round = HandRound.River;
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// Pass-through to a read-only text box; the caller supplies text that is already
		/// formatted.
		/// </summary>
		[Browsable(false)]
		public string WinningPercentage
		{
			get { return winningPercentageTextBox.Text; }
			set { winningPercentageTextBox.Text = value; }
		}

		[Browsable(false)]
		public string PotOdds
		{
			get { return potOddsTextBox.Text; }
			set { potOddsTextBox.Text = value; }
		}

		[Browsable(false)]
		public string HandRank
		{
			get { return handRankTextBox.Text; }
			set { handRankTextBox.Text = value; }
		}

		[Browsable(false)]
		public int CallbackWindow
		{
			get { return callbackWindow; }
			set { callbackWindow = value; }
		}
		[Browsable(false)]
		public int StartCaptureCommand
		{
			get { return startCaptureCommand; }
			set { startCaptureCommand = value; }
		}
		[Browsable(false)]
		public bool CanClose
		{
			get { return canClose; }
			set { canClose = value; }
		}
		/// <summary>
		/// The getter reads the Id of the selected item, so an item must be selected. The setter
		/// treats -1 as "first item, if any" and leaves the selection unchanged for an id that is
		/// not listed. A change made by the setter raises SelectedIndexChanged, which reports it to
		/// the host.
		/// </summary>
		[Browsable(false)]
		public int SelectedPokerClientId
		{
			get { return ((PokerClient)pokerClientsComboBox.SelectedItem).Id; }
			set
				{
					if (value != -1)
					{
						foreach (PokerClient client in pokerClientsComboBox.Items)
						{
							if (client.Id == value)
							{
								pokerClientsComboBox.SelectedItem = client;
								break;
							}
						}
					}
					else if (pokerClientsComboBox.Items.Count > 0)
						pokerClientsComboBox.SelectedIndex = 0;
				}
		}
		/// <summary>
		/// No separate flag is kept: the state is read back by comparing the button text with the
		/// localized start-capture string.
		/// </summary>
		[Browsable(false)]
		public bool CaptureState
		{
			get
			{
				if (startStopCaptureButton.Text == StringTable.getString("string.startcapture"))
					return false;
				else
					return true;
			}
			set
			{
				if (value == true)
				{
					startStopCaptureButton.Text = StringTable.getString("string.stopcapture");
				}
				else
				{
					startStopCaptureButton.Text = StringTable.getString("string.startcapture");
					Text = caption;
				}
			}
		}
		#endregion
		#region Public Methods
		/// <summary>
		/// Seat runs 1 to 10. Only that seat's cell in the player row is repainted; false means
		/// child controls are not invalidated as well.
		/// </summary>
		public void SetPlayer(int seat, string name)
		{
			seats[seat - 1].Seat.PlayerName = name;
			tableDataGrid.Invalidate(tableDataGrid.GetCellBounds(0, seat), false);
		}
		public void SetPlayerType(int seat, string typeName, string typePicture)
		{
			seats[seat - 1].Seat.PlayerType = typeName;
			seats[seat - 1].Seat.PlayerTypePicture = typePicture;
			// The type is drawn with the name in the player row, row 0. Column 0 is the row
			// header, so the seat number is the column index.
			tableDataGrid.Invalidate(tableDataGrid.GetCellBounds(0, seat), false);
		}
		/// <summary>
		/// The action goes into the list for the current round and that round's cell is repainted.
		/// The row (int)round works because row 0 holds the players, so round values 1 to 4 line up
		/// with the four action rows.
		/// </summary>
		public void AddPlayerAction(int seat, PlayerAction action)
		{
			seats[seat - 1].Seat.PlayerActions[(int)round - 1].Add(action);
			tableDataGrid.Invalidate(tableDataGrid.GetCellBounds((int)round, seat), false);
		}
		/// <summary>
		/// Keeps a shown advice visible for at least one timer interval of 3000 ms. For example:
		/// Call arrives at 0 s and starts the timer, None arrives at 1 s and only sets resetAction,
		/// then the tick at 3 s clears the image. A None after the tick clears at once, and a new
		/// advice cancels any pending clear.
		/// </summary>
		public void SetAdvice(Advice advice)
		{
			if (advice == Advice.None)
			{
				if (actionTimeoutElapsed)
					recommendedActionPictureBox.Image = null;
				else
				{
					resetAction = true;
				}
			}
			else
			{
				recommendedActionPictureBox.Image = GetRecommendedActionImage(advice);

				resetAction = false;
				actionTimeoutElapsed = false;
				// Stopping first restarts the full interval; Start alone would not reset an
				// Enabled timer.
				actionTimer.Stop();
				actionTimer.Start();
			}
		}
		/// <summary>
		/// Acts as a one-shot timer, because it stops itself on the first tick.
		/// </summary>
		private void actionTimer_Tick(object sender, System.EventArgs e)
		{
			actionTimeoutElapsed = true;
			actionTimer.Stop();
			if (resetAction)
			{
				recommendedActionPictureBox.Image = null;
			}
		}
		/// <summary>
		/// Values not listed leave the label as it is; only ResetInfo empties it.
		/// </summary>
		public void SetAdviceType(AdviceType adviceType)
		{
			switch (adviceType)
			{
				case AdviceType.Bluffing:
					adviceTypeLabel.Text = StringTable.getString("string.bluffing");
					break;
				case AdviceType.Slowplay:
					adviceTypeLabel.Text = StringTable.getString("string.slowplay");
					break;
				case AdviceType.CheckRaise:
					adviceTypeLabel.Text = StringTable.getString("string.checkraise");
					break;
			}
		}

		/// <summary>
		/// Values not listed leave the previous pot text in place.
		/// </summary>
		public void SetPotState(PotState potState)
		{
			switch (potState)
			{
				case PotState.NoCallers:
					potTextBox.Text = StringTable.getString("string.nocallers");
					break;
				case PotState.Called:
					potTextBox.Text = StringTable.getString("string.called");
					break;
				case PotState.Raised:
					potTextBox.Text = StringTable.getString("string.raised");
					break;
				case PotState.Reraised:
					potTextBox.Text = StringTable.getString("string.reraised");
					break;
				case PotState.ReraisedBackToYou:
					potTextBox.Text = StringTable.getString("string.reraisedbacktoyou");
					break;
			}
		}
		public void ClearStatistics()
		{
			combinationsStatisticsListView.Items.Clear();
		}
		/// <summary>
		/// Percentage and odds are shown with two decimals in the current culture; for example, 4.2
		/// and 22.8 become "4.20" and "22.80 to 1".
		/// </summary>
		public void AddCombinationStatistics(string name, int count, double percentage, double odds)
		{
			System.Windows.Forms.ListViewItem item = combinationsStatisticsListView.Items.Add(name);
			string s = new System.Text.StringBuilder().AppendFormat("{0:F2}", percentage).ToString();
			item.SubItems.Add(s);
			s = new System.Text.StringBuilder().AppendFormat("{0:F2} to 1", odds).ToString();
			item.SubItems.Add(s);
		}
		/// <summary>
		/// Returns the form to the empty-hand view: seats are cleared, round goes back to PreFlop,
		/// all seven card boxes show the card back, and the advice image is removed. Refresh
		/// repaints the whole grid, because the seat data lives outside the table.
		/// </summary>
		public void ResetInfo()
		{
			foreach (DataGridColumn column in seats)
			{
				column.Seat.Clear();
			}
			round = HandRound.PreFlop;
			handRankTextBox.Text = "";
			potOddsTextBox.Text = "";
			potTextBox.Text = "";
			winningPercentageTextBox.Text = "";
			combinationsStatisticsListView.Items.Clear();
			preflopCard1PictureBox.Image = GetCardDeck();
			preflopCard2PictureBox.Image = GetCardDeck();
			flopCard1PictureBox.Image = GetCardDeck();
			flopCard2PictureBox.Image = GetCardDeck();
			flopCard3PictureBox.Image = GetCardDeck();
			turnCardPictureBox.Image = GetCardDeck();
			riverCardPictureBox.Image = GetCardDeck();
			adviceTypeLabel.Text = "";
			recommendedActionPictureBox.Image = null;
			tableDataGrid.Refresh();
		}
		public void SetCaption(string title)
		{
			Text = title;
		}
		public void AddPokerClient(int id, string name)
		{
			pokerClientsComboBox.Items.Add(new PokerClient(id, name));
		}
		#region UI styles
		/// <summary>
		/// Visits every descendant control. Only controls whose direct base type is ButtonBase are
		/// switched to FlatStyle.System, so a class derived from Button is not matched.
		/// </summary>
		void RecursivelyFormatForWinXP(Control control)
		{
			for (int i=0; i < control.Controls.Count; i++)
			{
				if (control.Controls[i].GetType().BaseType == typeof(ButtonBase))
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				if (control.Controls.Count >0)
					this.RecursivelyFormatForWinXP(control.Controls[i]);
			}
		}

		/// <summary>
		/// Acts only on OS version 5.1 or later, and only when a &lt;exe&gt;.manifest file sits
		/// beside the executable; FlatStyle.System then lets the system draw the buttons.
		/// </summary>
		void EnableXPStyle()
		{
			if (Environment.OSVersion.Version >= new Version(5, 1) &&
				(File.Exists(Application.ExecutablePath + ".manifest") == true))
			{
				for(int i=0; i < Controls.Count; i ++)
				{
					if (Controls[i].GetType().BaseType == typeof(ButtonBase))
						((ButtonBase)Controls[i]).FlatStyle = FlatStyle.System;

					RecursivelyFormatForWinXP(Controls[i]);
				}
			}
		}
		#endregion
		#endregion
		#region Main Form Event Handlers

		/// <summary>
		/// Saves the designer title as caption, so CaptureState(false) can restore it. The icon
		/// file is optional: any error while reading it is ignored and the default icon stays.
		/// ResetInfo runs last so the card boxes start out showing the card back.
		/// </summary>
		private void PokerCalculatorForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();
			caption = Text;

			string directoryName = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
			string dialogIconPath = Path.Combine(directoryName, DialogIcon);
			if (File.Exists(dialogIconPath))
			{
				try
				{
					using (FileStream fs = new FileStream(dialogIconPath,
						FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						Icon = new Icon(fs);
					}
				}
				catch (Exception)
				{
				}
			}
			this.ResetInfo();
		}

		/// <summary>
		/// The button text is not changed here. SendMessageW waits for the host, which is expected
		/// to update CaptureState.
		/// </summary>
		private void startStopCaptureButton_Click(object sender, System.EventArgs e)
		{
			User32.SendMessageW(callbackWindow, User32.WM_COMMAND, startCaptureCommand, 0);
		}

		/// <summary>
		/// Unless the host has set CanClose, closing is cancelled and the host is told with
		/// WM_CLOSEPOKERCALCULATOR.
		/// </summary>
		private void PokerCalculatorForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!canClose)
				User32.SendMessageW(callbackWindow, WM_CLOSEPOKERCALCULATOR, 0, 0);
			e.Cancel = !canClose;
		}

		/// <summary>
		/// Not reported while no host handle is set or nothing is selected.
		/// </summary>
		private void pokerClientsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ((pokerClientsComboBox.SelectedItem != null) && (callbackWindow != 0))
				User32.SendMessageW(callbackWindow, WM_SETPOKERCLIENTID, ((PokerClient)(pokerClientsComboBox.SelectedItem)).Id, 0);
		}

		/// <summary>
		/// Goes through the Closing handler, so while CanClose is false this only notifies the host
		/// and the form stays open.
		/// </summary>
		private void fullViewButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion
	}
}

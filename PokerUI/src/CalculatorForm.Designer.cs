using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace PokerUI
{
	public partial class CalculatorForm : System.Windows.Forms.Form
	{
		#region Designer generated code
		/// <summary>
		/// Small grid boxes hold card numbers 1 to 52 as Tag strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxFlopCard1 = new System.Windows.Forms.PictureBox();
			this.contextMenuSelectCard = new System.Windows.Forms.ContextMenu();
			this.menuItemClear = new System.Windows.Forms.MenuItem();
			this.menuItemClearAll = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemAces = new System.Windows.Forms.MenuItem();
			this.menuItemClubsAce = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsAce = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsAce = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesAce = new System.Windows.Forms.MenuItem();
			this.menuItemKings = new System.Windows.Forms.MenuItem();
			this.menuItemClubsKing = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsKing = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsKing = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesKing = new System.Windows.Forms.MenuItem();
			this.menuItemQueens = new System.Windows.Forms.MenuItem();
			this.menuItemClubsQueens = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsQueen = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsQueens = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesQueens = new System.Windows.Forms.MenuItem();
			this.menuItemJacks = new System.Windows.Forms.MenuItem();
			this.menuItemClubsJack = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsJack = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsJack = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesJack = new System.Windows.Forms.MenuItem();
			this.menuItemTens = new System.Windows.Forms.MenuItem();
			this.menuItemClubsTen = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsTen = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsTen = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesTen = new System.Windows.Forms.MenuItem();
			this.menuItemNines = new System.Windows.Forms.MenuItem();
			this.menuItemClubsNine = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsNine = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsNine = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesNine = new System.Windows.Forms.MenuItem();
			this.menuItemEights = new System.Windows.Forms.MenuItem();
			this.menuItemClubsEight = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsEight = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsEight = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesEight = new System.Windows.Forms.MenuItem();
			this.menuItemSevens = new System.Windows.Forms.MenuItem();
			this.menuItemClubsSeven = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsSeven = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsSeven = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesSeven = new System.Windows.Forms.MenuItem();
			this.menuItemSixs = new System.Windows.Forms.MenuItem();
			this.menuItemClubsSix = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsSix = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsSix = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesSix = new System.Windows.Forms.MenuItem();
			this.menuItemFives = new System.Windows.Forms.MenuItem();
			this.menuItemClubsFive = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsFive = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsFive = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesFive = new System.Windows.Forms.MenuItem();
			this.menuItemFours = new System.Windows.Forms.MenuItem();
			this.menuItemClubsFour = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsFour = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsFour = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesFour = new System.Windows.Forms.MenuItem();
			this.menuItemThrees = new System.Windows.Forms.MenuItem();
			this.menuItemClubsThree = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsThree = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsThree = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesThree = new System.Windows.Forms.MenuItem();
			this.menuItemTwos = new System.Windows.Forms.MenuItem();
			this.menuItemClubsTwo = new System.Windows.Forms.MenuItem();
			this.menuItemDiamondsTwo = new System.Windows.Forms.MenuItem();
			this.menuItemHeartsTwo = new System.Windows.Forms.MenuItem();
			this.menuItemSpadesTwo = new System.Windows.Forms.MenuItem();
			this.pictureBoxFlopCard2 = new System.Windows.Forms.PictureBox();
			this.pictureBoxFlopCard3 = new System.Windows.Forms.PictureBox();
			this.pictureBoxTurnCard = new System.Windows.Forms.PictureBox();
			this.pictureBoxRiverCard = new System.Windows.Forms.PictureBox();
			this.pictureBoxPreflopCard1 = new System.Windows.Forms.PictureBox();
			this.pictureBoxPreflopCard2 = new System.Windows.Forms.PictureBox();
			this.probabilitiesListView = new System.Windows.Forms.ListView();
			this.combinationColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.probabilityColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.outsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.playerBestHandColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.playerBestHandRankColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.opponentsBestHandColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.opponentsBestHandRankColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.buttonCalculate = new System.Windows.Forms.Button();
			this.clearAllButton = new System.Windows.Forms.Button();
			this.card3PictureBox = new System.Windows.Forms.PictureBox();
			this.card5PictureBox = new System.Windows.Forms.PictureBox();
			this.card4PictureBox = new System.Windows.Forms.PictureBox();
			this.card1PictureBox = new System.Windows.Forms.PictureBox();
			this.card2PictureBox = new System.Windows.Forms.PictureBox();
			this.card8PictureBox = new System.Windows.Forms.PictureBox();
			this.card10PictureBox = new System.Windows.Forms.PictureBox();
			this.card9PictureBox = new System.Windows.Forms.PictureBox();
			this.card6PictureBox = new System.Windows.Forms.PictureBox();
			this.card7PictureBox = new System.Windows.Forms.PictureBox();
			this.card11PictureBox = new System.Windows.Forms.PictureBox();
			this.card13PictureBox = new System.Windows.Forms.PictureBox();
			this.card12PictureBox = new System.Windows.Forms.PictureBox();
			this.card24PictureBox = new System.Windows.Forms.PictureBox();
			this.card26PictureBox = new System.Windows.Forms.PictureBox();
			this.card25PictureBox = new System.Windows.Forms.PictureBox();
			this.card21PictureBox = new System.Windows.Forms.PictureBox();
			this.card23PictureBox = new System.Windows.Forms.PictureBox();
			this.card22PictureBox = new System.Windows.Forms.PictureBox();
			this.card19PictureBox = new System.Windows.Forms.PictureBox();
			this.card20PictureBox = new System.Windows.Forms.PictureBox();
			this.card16PictureBox = new System.Windows.Forms.PictureBox();
			this.card18PictureBox = new System.Windows.Forms.PictureBox();
			this.card17PictureBox = new System.Windows.Forms.PictureBox();
			this.card14PictureBox = new System.Windows.Forms.PictureBox();
			this.card15PictureBox = new System.Windows.Forms.PictureBox();
			this.card37PictureBox = new System.Windows.Forms.PictureBox();
			this.card39PictureBox = new System.Windows.Forms.PictureBox();
			this.card38PictureBox = new System.Windows.Forms.PictureBox();
			this.card34PictureBox = new System.Windows.Forms.PictureBox();
			this.card36PictureBox = new System.Windows.Forms.PictureBox();
			this.card35PictureBox = new System.Windows.Forms.PictureBox();
			this.card32PictureBox = new System.Windows.Forms.PictureBox();
			this.card33PictureBox = new System.Windows.Forms.PictureBox();
			this.card29PictureBox = new System.Windows.Forms.PictureBox();
			this.card31PictureBox = new System.Windows.Forms.PictureBox();
			this.card30PictureBox = new System.Windows.Forms.PictureBox();
			this.card27PictureBox = new System.Windows.Forms.PictureBox();
			this.card28PictureBox = new System.Windows.Forms.PictureBox();
			this.card50PictureBox = new System.Windows.Forms.PictureBox();
			this.card52PictureBox = new System.Windows.Forms.PictureBox();
			this.card51PictureBox = new System.Windows.Forms.PictureBox();
			this.card47PictureBox = new System.Windows.Forms.PictureBox();
			this.card49PictureBox = new System.Windows.Forms.PictureBox();
			this.card48PictureBox = new System.Windows.Forms.PictureBox();
			this.card45PictureBox = new System.Windows.Forms.PictureBox();
			this.card46PictureBox = new System.Windows.Forms.PictureBox();
			this.card42PictureBox = new System.Windows.Forms.PictureBox();
			this.card44PictureBox = new System.Windows.Forms.PictureBox();
			this.card43PictureBox = new System.Windows.Forms.PictureBox();
			this.card40PictureBox = new System.Windows.Forms.PictureBox();
			this.card41PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsCountComboBox = new System.Windows.Forms.ComboBox();
			this.opponentsCountLabel = new System.Windows.Forms.Label();
			this.opponentsCardsGroupBox = new System.Windows.Forms.GroupBox();
			this.opponent9TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent8TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent7TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent6TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent5TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent4TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent3TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent2TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent1TiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponentsTiePercentageLabel = new System.Windows.Forms.Label();
			this.opponent9WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent8WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent7WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent6WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent5WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent4WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent3WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent2WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponent1WinPercentageValueLabel = new System.Windows.Forms.Label();
			this.opponentsWinPercentageLabel = new System.Windows.Forms.Label();
			this.opponent9Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent9Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent8Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent8Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent7Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent7Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent6Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent6Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent5Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent5Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent4Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent4Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent3Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent3Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent2Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent2Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent1Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent1Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.simulateHandsCountLabel = new System.Windows.Forms.Label();
			this.handsCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.winPercentageLabel = new System.Windows.Forms.Label();
			this.winPercentageValueLabel = new System.Windows.Forms.Label();
			this.completeLabel = new System.Windows.Forms.Label();
			this.completeValueLabel = new System.Windows.Forms.Label();
			this.startStopSimulationButton = new System.Windows.Forms.Button();
			this.playerBestHandOnRiverCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnRiverCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnRiverLabel = new System.Windows.Forms.Label();
			this.playerBestHandRankValueOnTurnLabel = new System.Windows.Forms.Label();
			this.playerCurrentHandCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnTurnCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.playerCurrentHandCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnTurnCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.playerCurrentHandRankValueLabel = new System.Windows.Forms.Label();
			this.playerBestHandOnTurnCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnTurnCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.playerCurrentHandCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnTurnCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnTurnLabel = new System.Windows.Forms.Label();
			this.playerBestHandOnRiverCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.playerCurrentHandLabel = new System.Windows.Forms.Label();
			this.playerHandRankLabel = new System.Windows.Forms.Label();
			this.playerCurrentHandCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.playerCurrentHandCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandRankValueOnRiverLabel = new System.Windows.Forms.Label();
			this.playerBestHandOnRiverCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.playerBestHandOnRiverCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.playerGroupBox = new System.Windows.Forms.GroupBox();
			this.playerBestHandOnRiverNameLabel = new System.Windows.Forms.Label();
			this.playerBestHandOnTurnNameLabel = new System.Windows.Forms.Label();
			this.playerCurrentHandNameLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandOnRiverCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnRiverCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnRiverLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandRankValueOnTurnLabel = new System.Windows.Forms.Label();
			this.opponentsBestCurrentHandCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnTurnCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestCurrentHandCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnTurnCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestCurrentHandRankValueLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandOnTurnCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnTurnCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestCurrentHandCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnTurnCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnTurnLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandOnRiverCard5PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestCurrentHandLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandRankLabel = new System.Windows.Forms.Label();
			this.opponentsBestCurrentHandCard1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestCurrentHandCard2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandRankValueOnRiverLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandOnRiverCard4PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsBestHandOnRiverCard3PictureBox = new System.Windows.Forms.PictureBox();
			this.opponentsGroupBox = new System.Windows.Forms.GroupBox();
			this.opponentsBestHandOnRiverNameLabel = new System.Windows.Forms.Label();
			this.opponentsBestHandOnTurnNameLabel = new System.Windows.Forms.Label();
			this.opponentsBestCurrentHandNameLabel = new System.Windows.Forms.Label();
			this.possibleHandsLabel = new System.Windows.Forms.Label();
			this.tiePercentageLabel = new System.Windows.Forms.Label();
			this.tiePercentageValueLabel = new System.Windows.Forms.Label();
			this.opponentsCardsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.handsCountNumericUpDown)).BeginInit();
			this.playerGroupBox.SuspendLayout();
			this.opponentsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBoxFlopCard1
			// 
			this.pictureBoxFlopCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFlopCard1.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxFlopCard1.Location = new System.Drawing.Point(136, 45);
			this.pictureBoxFlopCard1.Name = "pictureBoxFlopCard1";
			this.pictureBoxFlopCard1.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxFlopCard1.TabIndex = 0;
			this.pictureBoxFlopCard1.TabStop = false;
			this.pictureBoxFlopCard1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxFlopCard1.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard1.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// contextMenuSelectCard
			// 
			this.contextMenuSelectCard.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.menuItemClear,
																								  this.menuItemClearAll,
																								  this.menuItemSeparator,
																								  this.menuItemAces,
																								  this.menuItemKings,
																								  this.menuItemQueens,
																								  this.menuItemJacks,
																								  this.menuItemTens,
																								  this.menuItemNines,
																								  this.menuItemEights,
																								  this.menuItemSevens,
																								  this.menuItemSixs,
																								  this.menuItemFives,
																								  this.menuItemFours,
																								  this.menuItemThrees,
																								  this.menuItemTwos});
			this.contextMenuSelectCard.Popup += new System.EventHandler(this.contextMenuSelectCard_Popup);
			// 
			// menuItemClear
			// 
			this.menuItemClear.Index = 0;
			this.menuItemClear.Text = "Clear";
			this.menuItemClear.Click += new System.EventHandler(this.menuItemClear_Click);
			// 
			// menuItemClearAll
			// 
			this.menuItemClearAll.Index = 1;
			this.menuItemClearAll.Text = "Clear All";
			this.menuItemClearAll.Click += new System.EventHandler(this.menuItemClearAll_Click);
			// 
			// menuItemSeparator
			// 
			this.menuItemSeparator.Index = 2;
			this.menuItemSeparator.Text = "-";
			// 
			// menuItemAces
			// 
			this.menuItemAces.Index = 3;
			this.menuItemAces.MdiList = true;
			this.menuItemAces.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemClubsAce,
																						  this.menuItemDiamondsAce,
																						  this.menuItemHeartsAce,
																						  this.menuItemSpadesAce});
			this.menuItemAces.Text = "Aces";
			// 
			// menuItemClubsAce
			// 
			this.menuItemClubsAce.Index = 0;
			this.menuItemClubsAce.Text = "Clubs";
			this.menuItemClubsAce.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsAce
			// 
			this.menuItemDiamondsAce.Index = 1;
			this.menuItemDiamondsAce.Text = "Diamonds";
			this.menuItemDiamondsAce.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsAce
			// 
			this.menuItemHeartsAce.Index = 2;
			this.menuItemHeartsAce.Text = "Hearts";
			this.menuItemHeartsAce.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesAce
			// 
			this.menuItemSpadesAce.Index = 3;
			this.menuItemSpadesAce.Text = "Spades";
			this.menuItemSpadesAce.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemKings
			// 
			this.menuItemKings.Index = 4;
			this.menuItemKings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.menuItemClubsKing,
																						   this.menuItemDiamondsKing,
																						   this.menuItemHeartsKing,
																						   this.menuItemSpadesKing});
			this.menuItemKings.Text = "Kings";
			// 
			// menuItemClubsKing
			// 
			this.menuItemClubsKing.Index = 0;
			this.menuItemClubsKing.Text = "Clubs";
			this.menuItemClubsKing.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsKing
			// 
			this.menuItemDiamondsKing.Index = 1;
			this.menuItemDiamondsKing.Text = "Diamonds";
			this.menuItemDiamondsKing.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsKing
			// 
			this.menuItemHeartsKing.Index = 2;
			this.menuItemHeartsKing.Text = "Hearts";
			this.menuItemHeartsKing.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesKing
			// 
			this.menuItemSpadesKing.Index = 3;
			this.menuItemSpadesKing.Text = "Spades";
			this.menuItemSpadesKing.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemQueens
			// 
			this.menuItemQueens.Index = 5;
			this.menuItemQueens.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemClubsQueens,
																							this.menuItemDiamondsQueen,
																							this.menuItemHeartsQueens,
																							this.menuItemSpadesQueens});
			this.menuItemQueens.Text = "Queens";
			// 
			// menuItemClubsQueens
			// 
			this.menuItemClubsQueens.Index = 0;
			this.menuItemClubsQueens.Text = "Clubs";
			this.menuItemClubsQueens.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsQueen
			// 
			this.menuItemDiamondsQueen.Index = 1;
			this.menuItemDiamondsQueen.Text = "Diamonds";
			this.menuItemDiamondsQueen.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsQueens
			// 
			this.menuItemHeartsQueens.Index = 2;
			this.menuItemHeartsQueens.Text = "Hearts";
			this.menuItemHeartsQueens.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesQueens
			// 
			this.menuItemSpadesQueens.Index = 3;
			this.menuItemSpadesQueens.Text = "Spades";
			this.menuItemSpadesQueens.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemJacks
			// 
			this.menuItemJacks.Index = 6;
			this.menuItemJacks.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemClubsJack,
																						  this.menuItemDiamondsJack,
																						  this.menuItemHeartsJack,
																						  this.menuItemSpadesJack});
			this.menuItemJacks.Text = "Jacks";
			// 
			// menuItemClubsJack
			// 
			this.menuItemClubsJack.Index = 0;
			this.menuItemClubsJack.Text = "Clubs";
			this.menuItemClubsJack.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsJack
			// 
			this.menuItemDiamondsJack.Index = 1;
			this.menuItemDiamondsJack.Text = "Diamonds";
			this.menuItemDiamondsJack.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsJack
			// 
			this.menuItemHeartsJack.Index = 2;
			this.menuItemHeartsJack.Text = "Hearts";
			this.menuItemHeartsJack.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesJack
			// 
			this.menuItemSpadesJack.Index = 3;
			this.menuItemSpadesJack.Text = "Spades";
			this.menuItemSpadesJack.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemTens
			// 
			this.menuItemTens.Index = 7;
			this.menuItemTens.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemClubsTen,
																						 this.menuItemDiamondsTen,
																						 this.menuItemHeartsTen,
																						 this.menuItemSpadesTen});
			this.menuItemTens.Text = "Tens";
			// 
			// menuItemClubsTen
			// 
			this.menuItemClubsTen.Index = 0;
			this.menuItemClubsTen.Text = "Clubs";
			this.menuItemClubsTen.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsTen
			// 
			this.menuItemDiamondsTen.Index = 1;
			this.menuItemDiamondsTen.Text = "Diamonds";
			this.menuItemDiamondsTen.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsTen
			// 
			this.menuItemHeartsTen.Index = 2;
			this.menuItemHeartsTen.Text = "Hearts";
			this.menuItemHeartsTen.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesTen
			// 
			this.menuItemSpadesTen.Index = 3;
			this.menuItemSpadesTen.Text = "Spades";
			this.menuItemSpadesTen.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemNines
			// 
			this.menuItemNines.Index = 8;
			this.menuItemNines.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.menuItemClubsNine,
																						   this.menuItemDiamondsNine,
																						   this.menuItemHeartsNine,
																						   this.menuItemSpadesNine});
			this.menuItemNines.Text = "Nines";
			// 
			// menuItemClubsNine
			// 
			this.menuItemClubsNine.Index = 0;
			this.menuItemClubsNine.Text = "Clubs";
			this.menuItemClubsNine.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsNine
			// 
			this.menuItemDiamondsNine.Index = 1;
			this.menuItemDiamondsNine.Text = "Diamonds";
			this.menuItemDiamondsNine.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsNine
			// 
			this.menuItemHeartsNine.Index = 2;
			this.menuItemHeartsNine.Text = "Hearts";
			this.menuItemHeartsNine.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesNine
			// 
			this.menuItemSpadesNine.Index = 3;
			this.menuItemSpadesNine.Text = "Spades";
			this.menuItemSpadesNine.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemEights
			// 
			this.menuItemEights.Index = 9;
			this.menuItemEights.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemClubsEight,
																							this.menuItemDiamondsEight,
																							this.menuItemHeartsEight,
																							this.menuItemSpadesEight});
			this.menuItemEights.Text = "Eights";
			// 
			// menuItemClubsEight
			// 
			this.menuItemClubsEight.Index = 0;
			this.menuItemClubsEight.Text = "Clubs";
			this.menuItemClubsEight.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsEight
			// 
			this.menuItemDiamondsEight.Index = 1;
			this.menuItemDiamondsEight.Text = "Diamonds";
			this.menuItemDiamondsEight.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsEight
			// 
			this.menuItemHeartsEight.Index = 2;
			this.menuItemHeartsEight.Text = "Hearts";
			this.menuItemHeartsEight.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesEight
			// 
			this.menuItemSpadesEight.Index = 3;
			this.menuItemSpadesEight.Text = "Spades";
			this.menuItemSpadesEight.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSevens
			// 
			this.menuItemSevens.Index = 10;
			this.menuItemSevens.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemClubsSeven,
																							this.menuItemDiamondsSeven,
																							this.menuItemHeartsSeven,
																							this.menuItemSpadesSeven});
			this.menuItemSevens.Text = "Sevens";
			// 
			// menuItemClubsSeven
			// 
			this.menuItemClubsSeven.Index = 0;
			this.menuItemClubsSeven.Text = "Clubs";
			this.menuItemClubsSeven.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsSeven
			// 
			this.menuItemDiamondsSeven.Index = 1;
			this.menuItemDiamondsSeven.Text = "Diamonds";
			this.menuItemDiamondsSeven.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsSeven
			// 
			this.menuItemHeartsSeven.Index = 2;
			this.menuItemHeartsSeven.Text = "Hearts";
			this.menuItemHeartsSeven.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesSeven
			// 
			this.menuItemSpadesSeven.Index = 3;
			this.menuItemSpadesSeven.Text = "Spades";
			this.menuItemSpadesSeven.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSixs
			// 
			this.menuItemSixs.Index = 11;
			this.menuItemSixs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemClubsSix,
																						  this.menuItemDiamondsSix,
																						  this.menuItemHeartsSix,
																						  this.menuItemSpadesSix});
			this.menuItemSixs.Text = "Sixs";
			// 
			// menuItemClubsSix
			// 
			this.menuItemClubsSix.Index = 0;
			this.menuItemClubsSix.Text = "Clubs";
			this.menuItemClubsSix.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsSix
			// 
			this.menuItemDiamondsSix.Index = 1;
			this.menuItemDiamondsSix.Text = "Diamonds";
			this.menuItemDiamondsSix.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsSix
			// 
			this.menuItemHeartsSix.Index = 2;
			this.menuItemHeartsSix.Text = "Hearts";
			this.menuItemHeartsSix.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesSix
			// 
			this.menuItemSpadesSix.Index = 3;
			this.menuItemSpadesSix.Text = "Spades";
			this.menuItemSpadesSix.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemFives
			// 
			this.menuItemFives.Index = 12;
			this.menuItemFives.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemClubsFive,
																						  this.menuItemDiamondsFive,
																						  this.menuItemHeartsFive,
																						  this.menuItemSpadesFive});
			this.menuItemFives.Text = "Fives";
			// 
			// menuItemClubsFive
			// 
			this.menuItemClubsFive.Index = 0;
			this.menuItemClubsFive.Text = "Clubs";
			this.menuItemClubsFive.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsFive
			// 
			this.menuItemDiamondsFive.Index = 1;
			this.menuItemDiamondsFive.Text = "Diamonds";
			this.menuItemDiamondsFive.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsFive
			// 
			this.menuItemHeartsFive.Index = 2;
			this.menuItemHeartsFive.Text = "Hearts";
			this.menuItemHeartsFive.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesFive
			// 
			this.menuItemSpadesFive.Index = 3;
			this.menuItemSpadesFive.Text = "Spades";
			this.menuItemSpadesFive.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemFours
			// 
			this.menuItemFours.Index = 13;
			this.menuItemFours.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.menuItemClubsFour,
																						   this.menuItemDiamondsFour,
																						   this.menuItemHeartsFour,
																						   this.menuItemSpadesFour});
			this.menuItemFours.Text = "Fours";
			// 
			// menuItemClubsFour
			// 
			this.menuItemClubsFour.Index = 0;
			this.menuItemClubsFour.Text = "Clubs";
			this.menuItemClubsFour.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsFour
			// 
			this.menuItemDiamondsFour.Index = 1;
			this.menuItemDiamondsFour.Text = "Diamonds";
			this.menuItemDiamondsFour.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsFour
			// 
			this.menuItemHeartsFour.Index = 2;
			this.menuItemHeartsFour.Text = "Hearts";
			this.menuItemHeartsFour.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesFour
			// 
			this.menuItemSpadesFour.Index = 3;
			this.menuItemSpadesFour.Text = "Spades";
			this.menuItemSpadesFour.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemThrees
			// 
			this.menuItemThrees.Index = 14;
			this.menuItemThrees.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemClubsThree,
																							this.menuItemDiamondsThree,
																							this.menuItemHeartsThree,
																							this.menuItemSpadesThree});
			this.menuItemThrees.Text = "Threes";
			// 
			// menuItemClubsThree
			// 
			this.menuItemClubsThree.Index = 0;
			this.menuItemClubsThree.Text = "Clubs";
			this.menuItemClubsThree.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsThree
			// 
			this.menuItemDiamondsThree.Index = 1;
			this.menuItemDiamondsThree.Text = "Diamonds";
			this.menuItemDiamondsThree.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsThree
			// 
			this.menuItemHeartsThree.Index = 2;
			this.menuItemHeartsThree.Text = "Hearts";
			this.menuItemHeartsThree.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesThree
			// 
			this.menuItemSpadesThree.Index = 3;
			this.menuItemSpadesThree.Text = "Spades";
			this.menuItemSpadesThree.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemTwos
			// 
			this.menuItemTwos.Index = 15;
			this.menuItemTwos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemClubsTwo,
																						 this.menuItemDiamondsTwo,
																						 this.menuItemHeartsTwo,
																						 this.menuItemSpadesTwo});
			this.menuItemTwos.Text = "Twos";
			// 
			// menuItemClubsTwo
			// 
			this.menuItemClubsTwo.Index = 0;
			this.menuItemClubsTwo.Text = "Clubs";
			this.menuItemClubsTwo.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemDiamondsTwo
			// 
			this.menuItemDiamondsTwo.Index = 1;
			this.menuItemDiamondsTwo.Text = "Diamonds";
			this.menuItemDiamondsTwo.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemHeartsTwo
			// 
			this.menuItemHeartsTwo.Index = 2;
			this.menuItemHeartsTwo.Text = "Hearts";
			this.menuItemHeartsTwo.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// menuItemSpadesTwo
			// 
			this.menuItemSpadesTwo.Index = 3;
			this.menuItemSpadesTwo.Text = "Spades";
			this.menuItemSpadesTwo.Click += new System.EventHandler(this.menuItemCard_Click);
			// 
			// pictureBoxFlopCard2
			// 
			this.pictureBoxFlopCard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFlopCard2.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxFlopCard2.Location = new System.Drawing.Point(196, 45);
			this.pictureBoxFlopCard2.Name = "pictureBoxFlopCard2";
			this.pictureBoxFlopCard2.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxFlopCard2.TabIndex = 1;
			this.pictureBoxFlopCard2.TabStop = false;
			this.pictureBoxFlopCard2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxFlopCard2.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard2.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// pictureBoxFlopCard3
			// 
			this.pictureBoxFlopCard3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFlopCard3.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxFlopCard3.Location = new System.Drawing.Point(256, 45);
			this.pictureBoxFlopCard3.Name = "pictureBoxFlopCard3";
			this.pictureBoxFlopCard3.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxFlopCard3.TabIndex = 2;
			this.pictureBoxFlopCard3.TabStop = false;
			this.pictureBoxFlopCard3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxFlopCard3.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard3.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// pictureBoxTurnCard
			// 
			this.pictureBoxTurnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxTurnCard.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxTurnCard.Location = new System.Drawing.Point(316, 45);
			this.pictureBoxTurnCard.Name = "pictureBoxTurnCard";
			this.pictureBoxTurnCard.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxTurnCard.TabIndex = 3;
			this.pictureBoxTurnCard.TabStop = false;
			this.pictureBoxTurnCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxTurnCard.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxTurnCard.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// pictureBoxRiverCard
			// 
			this.pictureBoxRiverCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxRiverCard.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxRiverCard.Location = new System.Drawing.Point(376, 45);
			this.pictureBoxRiverCard.Name = "pictureBoxRiverCard";
			this.pictureBoxRiverCard.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxRiverCard.TabIndex = 4;
			this.pictureBoxRiverCard.TabStop = false;
			this.pictureBoxRiverCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxRiverCard.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxRiverCard.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// pictureBoxPreflopCard1
			// 
			this.pictureBoxPreflopCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPreflopCard1.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxPreflopCard1.Location = new System.Drawing.Point(8, 45);
			this.pictureBoxPreflopCard1.Name = "pictureBoxPreflopCard1";
			this.pictureBoxPreflopCard1.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxPreflopCard1.TabIndex = 5;
			this.pictureBoxPreflopCard1.TabStop = false;
			this.pictureBoxPreflopCard1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxPreflopCard1.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxPreflopCard1.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// pictureBoxPreflopCard2
			// 
			this.pictureBoxPreflopCard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPreflopCard2.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxPreflopCard2.Location = new System.Drawing.Point(68, 45);
			this.pictureBoxPreflopCard2.Name = "pictureBoxPreflopCard2";
			this.pictureBoxPreflopCard2.Size = new System.Drawing.Size(59, 78);
			this.pictureBoxPreflopCard2.TabIndex = 6;
			this.pictureBoxPreflopCard2.TabStop = false;
			this.pictureBoxPreflopCard2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			this.pictureBoxPreflopCard2.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxPreflopCard2.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			// 
			// probabilitiesListView
			// 
			this.probabilitiesListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.probabilitiesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																									this.combinationColumnHeader,
																									this.probabilityColumnHeader,
																									this.outsColumnHeader,
																									this.playerBestHandColumnHeader,
																									this.playerBestHandRankColumnHeader,
																									this.opponentsBestHandColumnHeader,
																									this.opponentsBestHandRankColumnHeader});
			this.probabilitiesListView.FullRowSelect = true;
			this.probabilitiesListView.GridLines = true;
			this.probabilitiesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.probabilitiesListView.Location = new System.Drawing.Point(8, 456);
			this.probabilitiesListView.Name = "probabilitiesListView";
			this.probabilitiesListView.Size = new System.Drawing.Size(728, 148);
			this.probabilitiesListView.TabIndex = 8;
			this.probabilitiesListView.View = System.Windows.Forms.View.Details;
			// 
			// combinationColumnHeader
			// 
			this.combinationColumnHeader.Text = "Combination Type";
			this.combinationColumnHeader.Width = 114;
			// 
			// probabilityColumnHeader
			// 
			this.probabilityColumnHeader.Text = "Chance of Getting (%)";
			this.probabilityColumnHeader.Width = 135;
			// 
			// outsColumnHeader
			// 
			this.outsColumnHeader.Text = "Outs";
			this.outsColumnHeader.Width = 70;
			// 
			// playerBestHandColumnHeader
			// 
			this.playerBestHandColumnHeader.Text = "Player Best Hand";
			this.playerBestHandColumnHeader.Width = 129;
			// 
			// playerBestHandRankColumnHeader
			// 
			this.playerBestHandRankColumnHeader.Text = "Rank";
			this.playerBestHandRankColumnHeader.Width = 64;
			// 
			// opponentsBestHandColumnHeader
			// 
			this.opponentsBestHandColumnHeader.Text = "Opponents Best Hand";
			this.opponentsBestHandColumnHeader.Width = 132;
			// 
			// opponentsBestHandRankColumnHeader
			// 
			this.opponentsBestHandRankColumnHeader.Text = "Rank";
			this.opponentsBestHandRankColumnHeader.Width = 49;
			// 
			// buttonCalculate
			// 
			this.buttonCalculate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.buttonCalculate.Location = new System.Drawing.Point(8, 13);
			this.buttonCalculate.Name = "buttonCalculate";
			this.buttonCalculate.Size = new System.Drawing.Size(96, 23);
			this.buttonCalculate.TabIndex = 7;
			this.buttonCalculate.Text = "Show Hands";
			this.buttonCalculate.Click += new System.EventHandler(this.buttonCalculate_Click);
			// 
			// clearAllButton
			// 
			this.clearAllButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearAllButton.Location = new System.Drawing.Point(216, 13);
			this.clearAllButton.Name = "clearAllButton";
			this.clearAllButton.Size = new System.Drawing.Size(64, 23);
			this.clearAllButton.TabIndex = 14;
			this.clearAllButton.Text = "Clear All";
			this.clearAllButton.Click += new System.EventHandler(this.clearAllButton_Click);
			// 
			// card3PictureBox
			// 
			this.card3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card3PictureBox.Location = new System.Drawing.Point(492, 45);
			this.card3PictureBox.Name = "card3PictureBox";
			this.card3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card3PictureBox.TabIndex = 43;
			this.card3PictureBox.TabStop = false;
			this.card3PictureBox.Tag = "3";
			this.card3PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card3PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card3PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card5PictureBox
			// 
			this.card5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card5PictureBox.Location = new System.Drawing.Point(536, 45);
			this.card5PictureBox.Name = "card5PictureBox";
			this.card5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card5PictureBox.TabIndex = 45;
			this.card5PictureBox.TabStop = false;
			this.card5PictureBox.Tag = "5";
			this.card5PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card5PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card5PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card4PictureBox
			// 
			this.card4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card4PictureBox.Location = new System.Drawing.Point(514, 45);
			this.card4PictureBox.Name = "card4PictureBox";
			this.card4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card4PictureBox.TabIndex = 44;
			this.card4PictureBox.TabStop = false;
			this.card4PictureBox.Tag = "4";
			this.card4PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card4PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card4PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card1PictureBox
			// 
			this.card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card1PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.card1PictureBox.Location = new System.Drawing.Point(448, 45);
			this.card1PictureBox.Name = "card1PictureBox";
			this.card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card1PictureBox.TabIndex = 41;
			this.card1PictureBox.TabStop = false;
			this.card1PictureBox.Tag = "1";
			this.card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card1PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card1PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card2PictureBox
			// 
			this.card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card2PictureBox.Location = new System.Drawing.Point(470, 45);
			this.card2PictureBox.Name = "card2PictureBox";
			this.card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card2PictureBox.TabIndex = 42;
			this.card2PictureBox.TabStop = false;
			this.card2PictureBox.Tag = "2";
			this.card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card2PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card2PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card8PictureBox
			// 
			this.card8PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card8PictureBox.Location = new System.Drawing.Point(602, 45);
			this.card8PictureBox.Name = "card8PictureBox";
			this.card8PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card8PictureBox.TabIndex = 48;
			this.card8PictureBox.TabStop = false;
			this.card8PictureBox.Tag = "8";
			this.card8PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card8PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card8PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card10PictureBox
			// 
			this.card10PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card10PictureBox.Location = new System.Drawing.Point(646, 45);
			this.card10PictureBox.Name = "card10PictureBox";
			this.card10PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card10PictureBox.TabIndex = 50;
			this.card10PictureBox.TabStop = false;
			this.card10PictureBox.Tag = "10";
			this.card10PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card10PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card10PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card9PictureBox
			// 
			this.card9PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card9PictureBox.Location = new System.Drawing.Point(624, 45);
			this.card9PictureBox.Name = "card9PictureBox";
			this.card9PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card9PictureBox.TabIndex = 49;
			this.card9PictureBox.TabStop = false;
			this.card9PictureBox.Tag = "9";
			this.card9PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card9PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card9PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card6PictureBox
			// 
			this.card6PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card6PictureBox.Location = new System.Drawing.Point(558, 45);
			this.card6PictureBox.Name = "card6PictureBox";
			this.card6PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card6PictureBox.TabIndex = 46;
			this.card6PictureBox.TabStop = false;
			this.card6PictureBox.Tag = "6";
			this.card6PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card6PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card6PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card7PictureBox
			// 
			this.card7PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card7PictureBox.Location = new System.Drawing.Point(580, 45);
			this.card7PictureBox.Name = "card7PictureBox";
			this.card7PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card7PictureBox.TabIndex = 47;
			this.card7PictureBox.TabStop = false;
			this.card7PictureBox.Tag = "7";
			this.card7PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card7PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card7PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card11PictureBox
			// 
			this.card11PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card11PictureBox.Location = new System.Drawing.Point(668, 45);
			this.card11PictureBox.Name = "card11PictureBox";
			this.card11PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card11PictureBox.TabIndex = 51;
			this.card11PictureBox.TabStop = false;
			this.card11PictureBox.Tag = "11";
			this.card11PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card11PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card11PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card13PictureBox
			// 
			this.card13PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card13PictureBox.Location = new System.Drawing.Point(712, 45);
			this.card13PictureBox.Name = "card13PictureBox";
			this.card13PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card13PictureBox.TabIndex = 53;
			this.card13PictureBox.TabStop = false;
			this.card13PictureBox.Tag = "13";
			this.card13PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card13PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card13PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card12PictureBox
			// 
			this.card12PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card12PictureBox.Location = new System.Drawing.Point(690, 45);
			this.card12PictureBox.Name = "card12PictureBox";
			this.card12PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card12PictureBox.TabIndex = 52;
			this.card12PictureBox.TabStop = false;
			this.card12PictureBox.Tag = "12";
			this.card12PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card12PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card12PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card24PictureBox
			// 
			this.card24PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card24PictureBox.Location = new System.Drawing.Point(668, 74);
			this.card24PictureBox.Name = "card24PictureBox";
			this.card24PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card24PictureBox.TabIndex = 64;
			this.card24PictureBox.TabStop = false;
			this.card24PictureBox.Tag = "24";
			this.card24PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card24PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card24PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card26PictureBox
			// 
			this.card26PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card26PictureBox.Location = new System.Drawing.Point(712, 74);
			this.card26PictureBox.Name = "card26PictureBox";
			this.card26PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card26PictureBox.TabIndex = 66;
			this.card26PictureBox.TabStop = false;
			this.card26PictureBox.Tag = "26";
			this.card26PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card26PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card26PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card25PictureBox
			// 
			this.card25PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card25PictureBox.Location = new System.Drawing.Point(690, 74);
			this.card25PictureBox.Name = "card25PictureBox";
			this.card25PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card25PictureBox.TabIndex = 65;
			this.card25PictureBox.TabStop = false;
			this.card25PictureBox.Tag = "25";
			this.card25PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card25PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card25PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card21PictureBox
			// 
			this.card21PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card21PictureBox.Location = new System.Drawing.Point(602, 74);
			this.card21PictureBox.Name = "card21PictureBox";
			this.card21PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card21PictureBox.TabIndex = 61;
			this.card21PictureBox.TabStop = false;
			this.card21PictureBox.Tag = "21";
			this.card21PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card21PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card21PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card23PictureBox
			// 
			this.card23PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card23PictureBox.Location = new System.Drawing.Point(646, 74);
			this.card23PictureBox.Name = "card23PictureBox";
			this.card23PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card23PictureBox.TabIndex = 63;
			this.card23PictureBox.TabStop = false;
			this.card23PictureBox.Tag = "23";
			this.card23PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card23PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card23PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card22PictureBox
			// 
			this.card22PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card22PictureBox.Location = new System.Drawing.Point(624, 74);
			this.card22PictureBox.Name = "card22PictureBox";
			this.card22PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card22PictureBox.TabIndex = 62;
			this.card22PictureBox.TabStop = false;
			this.card22PictureBox.Tag = "22";
			this.card22PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card22PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card22PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card19PictureBox
			// 
			this.card19PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card19PictureBox.Location = new System.Drawing.Point(558, 74);
			this.card19PictureBox.Name = "card19PictureBox";
			this.card19PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card19PictureBox.TabIndex = 59;
			this.card19PictureBox.TabStop = false;
			this.card19PictureBox.Tag = "19";
			this.card19PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card19PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card19PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card20PictureBox
			// 
			this.card20PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card20PictureBox.Location = new System.Drawing.Point(580, 74);
			this.card20PictureBox.Name = "card20PictureBox";
			this.card20PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card20PictureBox.TabIndex = 60;
			this.card20PictureBox.TabStop = false;
			this.card20PictureBox.Tag = "20";
			this.card20PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card20PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card20PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card16PictureBox
			// 
			this.card16PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card16PictureBox.Location = new System.Drawing.Point(492, 74);
			this.card16PictureBox.Name = "card16PictureBox";
			this.card16PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card16PictureBox.TabIndex = 56;
			this.card16PictureBox.TabStop = false;
			this.card16PictureBox.Tag = "16";
			this.card16PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card16PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card16PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card18PictureBox
			// 
			this.card18PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card18PictureBox.Location = new System.Drawing.Point(536, 74);
			this.card18PictureBox.Name = "card18PictureBox";
			this.card18PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card18PictureBox.TabIndex = 58;
			this.card18PictureBox.TabStop = false;
			this.card18PictureBox.Tag = "18";
			this.card18PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card18PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card18PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card17PictureBox
			// 
			this.card17PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card17PictureBox.Location = new System.Drawing.Point(514, 74);
			this.card17PictureBox.Name = "card17PictureBox";
			this.card17PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card17PictureBox.TabIndex = 57;
			this.card17PictureBox.TabStop = false;
			this.card17PictureBox.Tag = "17";
			this.card17PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card17PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card17PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card14PictureBox
			// 
			this.card14PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card14PictureBox.Location = new System.Drawing.Point(448, 74);
			this.card14PictureBox.Name = "card14PictureBox";
			this.card14PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card14PictureBox.TabIndex = 54;
			this.card14PictureBox.TabStop = false;
			this.card14PictureBox.Tag = "14";
			this.card14PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card14PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card14PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card15PictureBox
			// 
			this.card15PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card15PictureBox.Location = new System.Drawing.Point(470, 74);
			this.card15PictureBox.Name = "card15PictureBox";
			this.card15PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card15PictureBox.TabIndex = 55;
			this.card15PictureBox.TabStop = false;
			this.card15PictureBox.Tag = "15";
			this.card15PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card15PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card15PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card37PictureBox
			// 
			this.card37PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card37PictureBox.Location = new System.Drawing.Point(668, 103);
			this.card37PictureBox.Name = "card37PictureBox";
			this.card37PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card37PictureBox.TabIndex = 77;
			this.card37PictureBox.TabStop = false;
			this.card37PictureBox.Tag = "37";
			this.card37PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card37PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card37PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card39PictureBox
			// 
			this.card39PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card39PictureBox.Location = new System.Drawing.Point(712, 103);
			this.card39PictureBox.Name = "card39PictureBox";
			this.card39PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card39PictureBox.TabIndex = 79;
			this.card39PictureBox.TabStop = false;
			this.card39PictureBox.Tag = "39";
			this.card39PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card39PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card39PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card38PictureBox
			// 
			this.card38PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card38PictureBox.Location = new System.Drawing.Point(690, 103);
			this.card38PictureBox.Name = "card38PictureBox";
			this.card38PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card38PictureBox.TabIndex = 78;
			this.card38PictureBox.TabStop = false;
			this.card38PictureBox.Tag = "38";
			this.card38PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card38PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card38PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card34PictureBox
			// 
			this.card34PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card34PictureBox.Location = new System.Drawing.Point(602, 103);
			this.card34PictureBox.Name = "card34PictureBox";
			this.card34PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card34PictureBox.TabIndex = 74;
			this.card34PictureBox.TabStop = false;
			this.card34PictureBox.Tag = "34";
			this.card34PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card34PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card34PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card36PictureBox
			// 
			this.card36PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card36PictureBox.Location = new System.Drawing.Point(646, 103);
			this.card36PictureBox.Name = "card36PictureBox";
			this.card36PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card36PictureBox.TabIndex = 76;
			this.card36PictureBox.TabStop = false;
			this.card36PictureBox.Tag = "36";
			this.card36PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card36PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card36PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card35PictureBox
			// 
			this.card35PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card35PictureBox.Location = new System.Drawing.Point(624, 103);
			this.card35PictureBox.Name = "card35PictureBox";
			this.card35PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card35PictureBox.TabIndex = 75;
			this.card35PictureBox.TabStop = false;
			this.card35PictureBox.Tag = "35";
			this.card35PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card35PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card35PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card32PictureBox
			// 
			this.card32PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card32PictureBox.Location = new System.Drawing.Point(558, 103);
			this.card32PictureBox.Name = "card32PictureBox";
			this.card32PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card32PictureBox.TabIndex = 72;
			this.card32PictureBox.TabStop = false;
			this.card32PictureBox.Tag = "32";
			this.card32PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card32PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card32PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card33PictureBox
			// 
			this.card33PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card33PictureBox.Location = new System.Drawing.Point(580, 103);
			this.card33PictureBox.Name = "card33PictureBox";
			this.card33PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card33PictureBox.TabIndex = 73;
			this.card33PictureBox.TabStop = false;
			this.card33PictureBox.Tag = "33";
			this.card33PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card33PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card33PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card29PictureBox
			// 
			this.card29PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card29PictureBox.Location = new System.Drawing.Point(492, 103);
			this.card29PictureBox.Name = "card29PictureBox";
			this.card29PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card29PictureBox.TabIndex = 69;
			this.card29PictureBox.TabStop = false;
			this.card29PictureBox.Tag = "29";
			this.card29PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card29PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card29PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card31PictureBox
			// 
			this.card31PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card31PictureBox.Location = new System.Drawing.Point(536, 103);
			this.card31PictureBox.Name = "card31PictureBox";
			this.card31PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card31PictureBox.TabIndex = 71;
			this.card31PictureBox.TabStop = false;
			this.card31PictureBox.Tag = "31";
			this.card31PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card31PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card31PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card30PictureBox
			// 
			this.card30PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card30PictureBox.Location = new System.Drawing.Point(514, 103);
			this.card30PictureBox.Name = "card30PictureBox";
			this.card30PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card30PictureBox.TabIndex = 70;
			this.card30PictureBox.TabStop = false;
			this.card30PictureBox.Tag = "30";
			this.card30PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card30PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card30PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card27PictureBox
			// 
			this.card27PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card27PictureBox.Location = new System.Drawing.Point(448, 103);
			this.card27PictureBox.Name = "card27PictureBox";
			this.card27PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card27PictureBox.TabIndex = 67;
			this.card27PictureBox.TabStop = false;
			this.card27PictureBox.Tag = "27";
			this.card27PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card27PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card27PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card28PictureBox
			// 
			this.card28PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card28PictureBox.Location = new System.Drawing.Point(470, 103);
			this.card28PictureBox.Name = "card28PictureBox";
			this.card28PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card28PictureBox.TabIndex = 68;
			this.card28PictureBox.TabStop = false;
			this.card28PictureBox.Tag = "28";
			this.card28PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card28PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card28PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card50PictureBox
			// 
			this.card50PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card50PictureBox.Location = new System.Drawing.Point(668, 132);
			this.card50PictureBox.Name = "card50PictureBox";
			this.card50PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card50PictureBox.TabIndex = 90;
			this.card50PictureBox.TabStop = false;
			this.card50PictureBox.Tag = "50";
			this.card50PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card50PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card50PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card52PictureBox
			// 
			this.card52PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card52PictureBox.Location = new System.Drawing.Point(712, 132);
			this.card52PictureBox.Name = "card52PictureBox";
			this.card52PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card52PictureBox.TabIndex = 92;
			this.card52PictureBox.TabStop = false;
			this.card52PictureBox.Tag = "52";
			this.card52PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card52PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card52PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card51PictureBox
			// 
			this.card51PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card51PictureBox.Location = new System.Drawing.Point(690, 132);
			this.card51PictureBox.Name = "card51PictureBox";
			this.card51PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card51PictureBox.TabIndex = 91;
			this.card51PictureBox.TabStop = false;
			this.card51PictureBox.Tag = "51";
			this.card51PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card51PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card51PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card47PictureBox
			// 
			this.card47PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card47PictureBox.Location = new System.Drawing.Point(602, 132);
			this.card47PictureBox.Name = "card47PictureBox";
			this.card47PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card47PictureBox.TabIndex = 87;
			this.card47PictureBox.TabStop = false;
			this.card47PictureBox.Tag = "47";
			this.card47PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card47PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card47PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card49PictureBox
			// 
			this.card49PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card49PictureBox.Location = new System.Drawing.Point(646, 132);
			this.card49PictureBox.Name = "card49PictureBox";
			this.card49PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card49PictureBox.TabIndex = 89;
			this.card49PictureBox.TabStop = false;
			this.card49PictureBox.Tag = "49";
			this.card49PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card49PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card49PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card48PictureBox
			// 
			this.card48PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card48PictureBox.Location = new System.Drawing.Point(624, 132);
			this.card48PictureBox.Name = "card48PictureBox";
			this.card48PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card48PictureBox.TabIndex = 88;
			this.card48PictureBox.TabStop = false;
			this.card48PictureBox.Tag = "48";
			this.card48PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card48PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card48PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card45PictureBox
			// 
			this.card45PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card45PictureBox.Location = new System.Drawing.Point(558, 132);
			this.card45PictureBox.Name = "card45PictureBox";
			this.card45PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card45PictureBox.TabIndex = 85;
			this.card45PictureBox.TabStop = false;
			this.card45PictureBox.Tag = "45";
			this.card45PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card45PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card45PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card46PictureBox
			// 
			this.card46PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card46PictureBox.Location = new System.Drawing.Point(580, 132);
			this.card46PictureBox.Name = "card46PictureBox";
			this.card46PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card46PictureBox.TabIndex = 86;
			this.card46PictureBox.TabStop = false;
			this.card46PictureBox.Tag = "46";
			this.card46PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card46PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card46PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card42PictureBox
			// 
			this.card42PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card42PictureBox.Location = new System.Drawing.Point(492, 132);
			this.card42PictureBox.Name = "card42PictureBox";
			this.card42PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card42PictureBox.TabIndex = 82;
			this.card42PictureBox.TabStop = false;
			this.card42PictureBox.Tag = "42";
			this.card42PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card42PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card42PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card44PictureBox
			// 
			this.card44PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card44PictureBox.Location = new System.Drawing.Point(536, 132);
			this.card44PictureBox.Name = "card44PictureBox";
			this.card44PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card44PictureBox.TabIndex = 84;
			this.card44PictureBox.TabStop = false;
			this.card44PictureBox.Tag = "44";
			this.card44PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card44PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card44PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card43PictureBox
			// 
			this.card43PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card43PictureBox.Location = new System.Drawing.Point(514, 132);
			this.card43PictureBox.Name = "card43PictureBox";
			this.card43PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card43PictureBox.TabIndex = 83;
			this.card43PictureBox.TabStop = false;
			this.card43PictureBox.Tag = "43";
			this.card43PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card43PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card43PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card40PictureBox
			// 
			this.card40PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card40PictureBox.Location = new System.Drawing.Point(448, 132);
			this.card40PictureBox.Name = "card40PictureBox";
			this.card40PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card40PictureBox.TabIndex = 80;
			this.card40PictureBox.TabStop = false;
			this.card40PictureBox.Tag = "40";
			this.card40PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card40PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card40PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// card41PictureBox
			// 
			this.card41PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card41PictureBox.Location = new System.Drawing.Point(470, 132);
			this.card41PictureBox.Name = "card41PictureBox";
			this.card41PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card41PictureBox.TabIndex = 81;
			this.card41PictureBox.TabStop = false;
			this.card41PictureBox.Tag = "41";
			this.card41PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			this.card41PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card41PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			// 
			// opponentsCountComboBox
			// 
			this.opponentsCountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.opponentsCountComboBox.Items.AddRange(new object[] {
																		"1",
																		"2",
																		"3",
																		"4",
																		"5",
																		"6",
																		"7",
																		"8",
																		"9"});
			this.opponentsCountComboBox.Location = new System.Drawing.Point(80, 21);
			this.opponentsCountComboBox.MaxDropDownItems = 9;
			this.opponentsCountComboBox.Name = "opponentsCountComboBox";
			this.opponentsCountComboBox.Size = new System.Drawing.Size(40, 21);
			this.opponentsCountComboBox.TabIndex = 94;
			this.opponentsCountComboBox.SelectedIndexChanged += new System.EventHandler(this.opponentsCountComboBox_SelectedIndexChanged);
			// 
			// opponentsCountLabel
			// 
			this.opponentsCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsCountLabel.Location = new System.Drawing.Point(8, 23);
			this.opponentsCountLabel.Name = "opponentsCountLabel";
			this.opponentsCountLabel.Size = new System.Drawing.Size(72, 17);
			this.opponentsCountLabel.TabIndex = 95;
			this.opponentsCountLabel.Text = "Opponents:";
			this.opponentsCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponentsCardsGroupBox
			// 
			this.opponentsCardsGroupBox.Controls.Add(this.opponent9TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent8TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent7TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent6TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent5TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent4TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent3TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent2TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent1TiePercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponentsTiePercentageLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent9WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent8WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent7WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent6WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent5WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent4WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent3WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent2WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent1WinPercentageValueLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponentsWinPercentageLabel);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent9Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent9Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent8Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent8Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent7Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent7Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent6Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent6Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent5Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent5Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent4Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent4Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent3Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent3Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent2Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent2Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent1Card2PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponent1Card1PictureBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponentsCountComboBox);
			this.opponentsCardsGroupBox.Controls.Add(this.opponentsCountLabel);
			this.opponentsCardsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsCardsGroupBox.Location = new System.Drawing.Point(8, 168);
			this.opponentsCardsGroupBox.Name = "opponentsCardsGroupBox";
			this.opponentsCardsGroupBox.Size = new System.Drawing.Size(728, 104);
			this.opponentsCardsGroupBox.TabIndex = 96;
			this.opponentsCardsGroupBox.TabStop = false;
			// 
			// opponent9TiePercentageValueLabel
			// 
			this.opponent9TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent9TiePercentageValueLabel.Location = new System.Drawing.Point(666, 80);
			this.opponent9TiePercentageValueLabel.Name = "opponent9TiePercentageValueLabel";
			this.opponent9TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9TiePercentageValueLabel.TabIndex = 140;
			this.opponent9TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent8TiePercentageValueLabel
			// 
			this.opponent8TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent8TiePercentageValueLabel.Location = new System.Drawing.Point(602, 80);
			this.opponent8TiePercentageValueLabel.Name = "opponent8TiePercentageValueLabel";
			this.opponent8TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8TiePercentageValueLabel.TabIndex = 139;
			this.opponent8TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent7TiePercentageValueLabel
			// 
			this.opponent7TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent7TiePercentageValueLabel.Location = new System.Drawing.Point(538, 80);
			this.opponent7TiePercentageValueLabel.Name = "opponent7TiePercentageValueLabel";
			this.opponent7TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7TiePercentageValueLabel.TabIndex = 138;
			this.opponent7TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent6TiePercentageValueLabel
			// 
			this.opponent6TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent6TiePercentageValueLabel.Location = new System.Drawing.Point(466, 80);
			this.opponent6TiePercentageValueLabel.Name = "opponent6TiePercentageValueLabel";
			this.opponent6TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6TiePercentageValueLabel.TabIndex = 137;
			this.opponent6TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent5TiePercentageValueLabel
			// 
			this.opponent5TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent5TiePercentageValueLabel.Location = new System.Drawing.Point(402, 80);
			this.opponent5TiePercentageValueLabel.Name = "opponent5TiePercentageValueLabel";
			this.opponent5TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5TiePercentageValueLabel.TabIndex = 136;
			this.opponent5TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent4TiePercentageValueLabel
			// 
			this.opponent4TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent4TiePercentageValueLabel.Location = new System.Drawing.Point(338, 80);
			this.opponent4TiePercentageValueLabel.Name = "opponent4TiePercentageValueLabel";
			this.opponent4TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4TiePercentageValueLabel.TabIndex = 135;
			this.opponent4TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent3TiePercentageValueLabel
			// 
			this.opponent3TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent3TiePercentageValueLabel.Location = new System.Drawing.Point(266, 80);
			this.opponent3TiePercentageValueLabel.Name = "opponent3TiePercentageValueLabel";
			this.opponent3TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3TiePercentageValueLabel.TabIndex = 134;
			this.opponent3TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent2TiePercentageValueLabel
			// 
			this.opponent2TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent2TiePercentageValueLabel.Location = new System.Drawing.Point(202, 80);
			this.opponent2TiePercentageValueLabel.Name = "opponent2TiePercentageValueLabel";
			this.opponent2TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2TiePercentageValueLabel.TabIndex = 133;
			this.opponent2TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1TiePercentageValueLabel
			// 
			this.opponent1TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent1TiePercentageValueLabel.Location = new System.Drawing.Point(130, 80);
			this.opponent1TiePercentageValueLabel.Name = "opponent1TiePercentageValueLabel";
			this.opponent1TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1TiePercentageValueLabel.TabIndex = 132;
			this.opponent1TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsTiePercentageLabel
			// 
			this.opponentsTiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsTiePercentageLabel.Location = new System.Drawing.Point(10, 80);
			this.opponentsTiePercentageLabel.Name = "opponentsTiePercentageLabel";
			this.opponentsTiePercentageLabel.Size = new System.Drawing.Size(116, 16);
			this.opponentsTiePercentageLabel.TabIndex = 131;
			this.opponentsTiePercentageLabel.Text = "%Tie:";
			this.opponentsTiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9WinPercentageValueLabel
			// 
			this.opponent9WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent9WinPercentageValueLabel.Location = new System.Drawing.Point(667, 56);
			this.opponent9WinPercentageValueLabel.Name = "opponent9WinPercentageValueLabel";
			this.opponent9WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9WinPercentageValueLabel.TabIndex = 130;
			this.opponent9WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent8WinPercentageValueLabel
			// 
			this.opponent8WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent8WinPercentageValueLabel.Location = new System.Drawing.Point(602, 56);
			this.opponent8WinPercentageValueLabel.Name = "opponent8WinPercentageValueLabel";
			this.opponent8WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8WinPercentageValueLabel.TabIndex = 129;
			this.opponent8WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent7WinPercentageValueLabel
			// 
			this.opponent7WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent7WinPercentageValueLabel.Location = new System.Drawing.Point(536, 56);
			this.opponent7WinPercentageValueLabel.Name = "opponent7WinPercentageValueLabel";
			this.opponent7WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7WinPercentageValueLabel.TabIndex = 128;
			this.opponent7WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent6WinPercentageValueLabel
			// 
			this.opponent6WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent6WinPercentageValueLabel.Location = new System.Drawing.Point(469, 56);
			this.opponent6WinPercentageValueLabel.Name = "opponent6WinPercentageValueLabel";
			this.opponent6WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6WinPercentageValueLabel.TabIndex = 127;
			this.opponent6WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent5WinPercentageValueLabel
			// 
			this.opponent5WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent5WinPercentageValueLabel.Location = new System.Drawing.Point(403, 56);
			this.opponent5WinPercentageValueLabel.Name = "opponent5WinPercentageValueLabel";
			this.opponent5WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5WinPercentageValueLabel.TabIndex = 126;
			this.opponent5WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent4WinPercentageValueLabel
			// 
			this.opponent4WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent4WinPercentageValueLabel.Location = new System.Drawing.Point(337, 56);
			this.opponent4WinPercentageValueLabel.Name = "opponent4WinPercentageValueLabel";
			this.opponent4WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4WinPercentageValueLabel.TabIndex = 125;
			this.opponent4WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent3WinPercentageValueLabel
			// 
			this.opponent3WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent3WinPercentageValueLabel.Location = new System.Drawing.Point(269, 56);
			this.opponent3WinPercentageValueLabel.Name = "opponent3WinPercentageValueLabel";
			this.opponent3WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3WinPercentageValueLabel.TabIndex = 124;
			this.opponent3WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent2WinPercentageValueLabel
			// 
			this.opponent2WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent2WinPercentageValueLabel.Location = new System.Drawing.Point(202, 56);
			this.opponent2WinPercentageValueLabel.Name = "opponent2WinPercentageValueLabel";
			this.opponent2WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2WinPercentageValueLabel.TabIndex = 123;
			this.opponent2WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1WinPercentageValueLabel
			// 
			this.opponent1WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponent1WinPercentageValueLabel.Location = new System.Drawing.Point(132, 56);
			this.opponent1WinPercentageValueLabel.Name = "opponent1WinPercentageValueLabel";
			this.opponent1WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1WinPercentageValueLabel.TabIndex = 122;
			this.opponent1WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsWinPercentageLabel
			// 
			this.opponentsWinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsWinPercentageLabel.Location = new System.Drawing.Point(9, 56);
			this.opponentsWinPercentageLabel.Name = "opponentsWinPercentageLabel";
			this.opponentsWinPercentageLabel.Size = new System.Drawing.Size(116, 16);
			this.opponentsWinPercentageLabel.TabIndex = 121;
			this.opponentsWinPercentageLabel.Text = "%Win:";
			this.opponentsWinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9Card2PictureBox
			// 
			this.opponent9Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent9Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent9Card2PictureBox.Location = new System.Drawing.Point(688, 16);
			this.opponent9Card2PictureBox.Name = "opponent9Card2PictureBox";
			this.opponent9Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent9Card2PictureBox.TabIndex = 120;
			this.opponent9Card2PictureBox.TabStop = false;
			this.opponent9Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent9Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent9Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent9Card1PictureBox
			// 
			this.opponent9Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent9Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent9Card1PictureBox.Location = new System.Drawing.Point(666, 16);
			this.opponent9Card1PictureBox.Name = "opponent9Card1PictureBox";
			this.opponent9Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent9Card1PictureBox.TabIndex = 119;
			this.opponent9Card1PictureBox.TabStop = false;
			this.opponent9Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent9Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent9Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent8Card2PictureBox
			// 
			this.opponent8Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent8Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent8Card2PictureBox.Location = new System.Drawing.Point(622, 16);
			this.opponent8Card2PictureBox.Name = "opponent8Card2PictureBox";
			this.opponent8Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent8Card2PictureBox.TabIndex = 118;
			this.opponent8Card2PictureBox.TabStop = false;
			this.opponent8Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent8Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent8Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent8Card1PictureBox
			// 
			this.opponent8Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent8Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent8Card1PictureBox.Location = new System.Drawing.Point(600, 16);
			this.opponent8Card1PictureBox.Name = "opponent8Card1PictureBox";
			this.opponent8Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent8Card1PictureBox.TabIndex = 117;
			this.opponent8Card1PictureBox.TabStop = false;
			this.opponent8Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent8Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent8Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent7Card2PictureBox
			// 
			this.opponent7Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent7Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent7Card2PictureBox.Location = new System.Drawing.Point(556, 16);
			this.opponent7Card2PictureBox.Name = "opponent7Card2PictureBox";
			this.opponent7Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent7Card2PictureBox.TabIndex = 116;
			this.opponent7Card2PictureBox.TabStop = false;
			this.opponent7Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent7Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent7Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent7Card1PictureBox
			// 
			this.opponent7Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent7Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent7Card1PictureBox.Location = new System.Drawing.Point(534, 16);
			this.opponent7Card1PictureBox.Name = "opponent7Card1PictureBox";
			this.opponent7Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent7Card1PictureBox.TabIndex = 115;
			this.opponent7Card1PictureBox.TabStop = false;
			this.opponent7Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent7Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent7Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent6Card2PictureBox
			// 
			this.opponent6Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent6Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent6Card2PictureBox.Location = new System.Drawing.Point(489, 16);
			this.opponent6Card2PictureBox.Name = "opponent6Card2PictureBox";
			this.opponent6Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent6Card2PictureBox.TabIndex = 114;
			this.opponent6Card2PictureBox.TabStop = false;
			this.opponent6Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent6Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent6Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent6Card1PictureBox
			// 
			this.opponent6Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent6Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent6Card1PictureBox.Location = new System.Drawing.Point(467, 16);
			this.opponent6Card1PictureBox.Name = "opponent6Card1PictureBox";
			this.opponent6Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent6Card1PictureBox.TabIndex = 113;
			this.opponent6Card1PictureBox.TabStop = false;
			this.opponent6Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent6Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent6Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent5Card2PictureBox
			// 
			this.opponent5Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent5Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent5Card2PictureBox.Location = new System.Drawing.Point(423, 16);
			this.opponent5Card2PictureBox.Name = "opponent5Card2PictureBox";
			this.opponent5Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent5Card2PictureBox.TabIndex = 112;
			this.opponent5Card2PictureBox.TabStop = false;
			this.opponent5Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent5Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent5Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent5Card1PictureBox
			// 
			this.opponent5Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent5Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent5Card1PictureBox.Location = new System.Drawing.Point(401, 16);
			this.opponent5Card1PictureBox.Name = "opponent5Card1PictureBox";
			this.opponent5Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent5Card1PictureBox.TabIndex = 111;
			this.opponent5Card1PictureBox.TabStop = false;
			this.opponent5Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent5Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent5Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent4Card2PictureBox
			// 
			this.opponent4Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent4Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent4Card2PictureBox.Location = new System.Drawing.Point(357, 16);
			this.opponent4Card2PictureBox.Name = "opponent4Card2PictureBox";
			this.opponent4Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent4Card2PictureBox.TabIndex = 110;
			this.opponent4Card2PictureBox.TabStop = false;
			this.opponent4Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent4Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent4Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent4Card1PictureBox
			// 
			this.opponent4Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent4Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent4Card1PictureBox.Location = new System.Drawing.Point(335, 16);
			this.opponent4Card1PictureBox.Name = "opponent4Card1PictureBox";
			this.opponent4Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent4Card1PictureBox.TabIndex = 109;
			this.opponent4Card1PictureBox.TabStop = false;
			this.opponent4Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent4Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent4Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent3Card2PictureBox
			// 
			this.opponent3Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent3Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent3Card2PictureBox.Location = new System.Drawing.Point(289, 16);
			this.opponent3Card2PictureBox.Name = "opponent3Card2PictureBox";
			this.opponent3Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent3Card2PictureBox.TabIndex = 108;
			this.opponent3Card2PictureBox.TabStop = false;
			this.opponent3Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent3Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent3Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent3Card1PictureBox
			// 
			this.opponent3Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent3Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent3Card1PictureBox.Location = new System.Drawing.Point(267, 16);
			this.opponent3Card1PictureBox.Name = "opponent3Card1PictureBox";
			this.opponent3Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent3Card1PictureBox.TabIndex = 107;
			this.opponent3Card1PictureBox.TabStop = false;
			this.opponent3Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent3Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent3Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent2Card2PictureBox
			// 
			this.opponent2Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent2Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent2Card2PictureBox.Location = new System.Drawing.Point(222, 16);
			this.opponent2Card2PictureBox.Name = "opponent2Card2PictureBox";
			this.opponent2Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent2Card2PictureBox.TabIndex = 106;
			this.opponent2Card2PictureBox.TabStop = false;
			this.opponent2Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent2Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent2Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent2Card1PictureBox
			// 
			this.opponent2Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent2Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent2Card1PictureBox.Location = new System.Drawing.Point(200, 16);
			this.opponent2Card1PictureBox.Name = "opponent2Card1PictureBox";
			this.opponent2Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent2Card1PictureBox.TabIndex = 105;
			this.opponent2Card1PictureBox.TabStop = false;
			this.opponent2Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent2Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent2Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent1Card2PictureBox
			// 
			this.opponent1Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent1Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent1Card2PictureBox.Location = new System.Drawing.Point(153, 16);
			this.opponent1Card2PictureBox.Name = "opponent1Card2PictureBox";
			this.opponent1Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent1Card2PictureBox.TabIndex = 104;
			this.opponent1Card2PictureBox.TabStop = false;
			this.opponent1Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent1Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent1Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// opponent1Card1PictureBox
			// 
			this.opponent1Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent1Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent1Card1PictureBox.Location = new System.Drawing.Point(131, 16);
			this.opponent1Card1PictureBox.Name = "opponent1Card1PictureBox";
			this.opponent1Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent1Card1PictureBox.TabIndex = 103;
			this.opponent1Card1PictureBox.TabStop = false;
			this.opponent1Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			this.opponent1Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent1Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			// 
			// simulateHandsCountLabel
			// 
			this.simulateHandsCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.simulateHandsCountLabel.Location = new System.Drawing.Point(416, 16);
			this.simulateHandsCountLabel.Name = "simulateHandsCountLabel";
			this.simulateHandsCountLabel.Size = new System.Drawing.Size(85, 16);
			this.simulateHandsCountLabel.TabIndex = 96;
			this.simulateHandsCountLabel.Text = "Simulate Hands:";
			this.simulateHandsCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// handsCountNumericUpDown
			// 
			this.handsCountNumericUpDown.Increment = new System.Decimal(new int[] {
																					 1000,
																					 0,
																					 0,
																					 0});
			this.handsCountNumericUpDown.Location = new System.Drawing.Point(503, 14);
			this.handsCountNumericUpDown.Maximum = new System.Decimal(new int[] {
																				   10000000,
																				   0,
																				   0,
																				   0});
			this.handsCountNumericUpDown.Minimum = new System.Decimal(new int[] {
																				   2000,
																				   0,
																				   0,
																				   0});
			this.handsCountNumericUpDown.Name = "handsCountNumericUpDown";
			this.handsCountNumericUpDown.Size = new System.Drawing.Size(96, 20);
			this.handsCountNumericUpDown.TabIndex = 97;
			this.handsCountNumericUpDown.Value = new decimal(new int[] {
																		  10000,
																		  0,
																		  0,
																		  0});
			// 
			// winPercentageLabel
			// 
			this.winPercentageLabel.Location = new System.Drawing.Point(8, 137);
			this.winPercentageLabel.Name = "winPercentageLabel";
			this.winPercentageLabel.Size = new System.Drawing.Size(48, 16);
			this.winPercentageLabel.TabIndex = 98;
			this.winPercentageLabel.Text = "%Win:";
			this.winPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// winPercentageValueLabel
			// 
			this.winPercentageValueLabel.Location = new System.Drawing.Point(64, 137);
			this.winPercentageValueLabel.Name = "winPercentageValueLabel";
			this.winPercentageValueLabel.Size = new System.Drawing.Size(48, 16);
			this.winPercentageValueLabel.TabIndex = 99;
			this.winPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// completeLabel
			// 
			this.completeLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.completeLabel.Location = new System.Drawing.Point(607, 16);
			this.completeLabel.Name = "completeLabel";
			this.completeLabel.Size = new System.Drawing.Size(56, 16);
			this.completeLabel.TabIndex = 100;
			this.completeLabel.Text = "Complete:";
			this.completeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// completeValueLabel
			// 
			this.completeValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.completeValueLabel.Location = new System.Drawing.Point(663, 16);
			this.completeValueLabel.Name = "completeValueLabel";
			this.completeValueLabel.Size = new System.Drawing.Size(72, 16);
			this.completeValueLabel.TabIndex = 101;
			this.completeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// startStopSimulationButton
			// 
			this.startStopSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.startStopSimulationButton.Location = new System.Drawing.Point(112, 13);
			this.startStopSimulationButton.Name = "startStopSimulationButton";
			this.startStopSimulationButton.Size = new System.Drawing.Size(96, 23);
			this.startStopSimulationButton.TabIndex = 102;
			this.startStopSimulationButton.Text = "Start Simulation";
			this.startStopSimulationButton.Click += new System.EventHandler(this.startStopSimulationButton_Click);
			// 
			// playerBestHandOnRiverCard2PictureBox
			// 
			this.playerBestHandOnRiverCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnRiverCard2PictureBox.Location = new System.Drawing.Point(102, 110);
			this.playerBestHandOnRiverCard2PictureBox.Name = "playerBestHandOnRiverCard2PictureBox";
			this.playerBestHandOnRiverCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnRiverCard2PictureBox.TabIndex = 29;
			this.playerBestHandOnRiverCard2PictureBox.TabStop = false;
			// 
			// playerBestHandOnRiverCard1PictureBox
			// 
			this.playerBestHandOnRiverCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnRiverCard1PictureBox.Location = new System.Drawing.Point(80, 110);
			this.playerBestHandOnRiverCard1PictureBox.Name = "playerBestHandOnRiverCard1PictureBox";
			this.playerBestHandOnRiverCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnRiverCard1PictureBox.TabIndex = 28;
			this.playerBestHandOnRiverCard1PictureBox.TabStop = false;
			// 
			// playerBestHandOnRiverLabel
			// 
			this.playerBestHandOnRiverLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandOnRiverLabel.Location = new System.Drawing.Point(8, 118);
			this.playerBestHandOnRiverLabel.Name = "playerBestHandOnRiverLabel";
			this.playerBestHandOnRiverLabel.Size = new System.Drawing.Size(72, 16);
			this.playerBestHandOnRiverLabel.TabIndex = 27;
			this.playerBestHandOnRiverLabel.Text = "Best on River:";
			this.playerBestHandOnRiverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playerBestHandRankValueOnTurnLabel
			// 
			this.playerBestHandRankValueOnTurnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandRankValueOnTurnLabel.Location = new System.Drawing.Point(304, 86);
			this.playerBestHandRankValueOnTurnLabel.Name = "playerBestHandRankValueOnTurnLabel";
			this.playerBestHandRankValueOnTurnLabel.Size = new System.Drawing.Size(48, 16);
			this.playerBestHandRankValueOnTurnLabel.TabIndex = 34;
			this.playerBestHandRankValueOnTurnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerCurrentHandCard3PictureBox
			// 
			this.playerCurrentHandCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerCurrentHandCard3PictureBox.Location = new System.Drawing.Point(124, 46);
			this.playerCurrentHandCard3PictureBox.Name = "playerCurrentHandCard3PictureBox";
			this.playerCurrentHandCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerCurrentHandCard3PictureBox.TabIndex = 17;
			this.playerCurrentHandCard3PictureBox.TabStop = false;
			// 
			// playerBestHandOnTurnCard5PictureBox
			// 
			this.playerBestHandOnTurnCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnTurnCard5PictureBox.Location = new System.Drawing.Point(168, 78);
			this.playerBestHandOnTurnCard5PictureBox.Name = "playerBestHandOnTurnCard5PictureBox";
			this.playerBestHandOnTurnCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnTurnCard5PictureBox.TabIndex = 26;
			this.playerBestHandOnTurnCard5PictureBox.TabStop = false;
			// 
			// playerCurrentHandCard5PictureBox
			// 
			this.playerCurrentHandCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerCurrentHandCard5PictureBox.Location = new System.Drawing.Point(168, 46);
			this.playerCurrentHandCard5PictureBox.Name = "playerCurrentHandCard5PictureBox";
			this.playerCurrentHandCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerCurrentHandCard5PictureBox.TabIndex = 19;
			this.playerCurrentHandCard5PictureBox.TabStop = false;
			// 
			// playerBestHandOnTurnCard4PictureBox
			// 
			this.playerBestHandOnTurnCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnTurnCard4PictureBox.Location = new System.Drawing.Point(146, 78);
			this.playerBestHandOnTurnCard4PictureBox.Name = "playerBestHandOnTurnCard4PictureBox";
			this.playerBestHandOnTurnCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnTurnCard4PictureBox.TabIndex = 25;
			this.playerBestHandOnTurnCard4PictureBox.TabStop = false;
			// 
			// playerCurrentHandRankValueLabel
			// 
			this.playerCurrentHandRankValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerCurrentHandRankValueLabel.Location = new System.Drawing.Point(304, 53);
			this.playerCurrentHandRankValueLabel.Name = "playerCurrentHandRankValueLabel";
			this.playerCurrentHandRankValueLabel.Size = new System.Drawing.Size(48, 16);
			this.playerCurrentHandRankValueLabel.TabIndex = 20;
			this.playerCurrentHandRankValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerBestHandOnTurnCard3PictureBox
			// 
			this.playerBestHandOnTurnCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnTurnCard3PictureBox.Location = new System.Drawing.Point(124, 78);
			this.playerBestHandOnTurnCard3PictureBox.Name = "playerBestHandOnTurnCard3PictureBox";
			this.playerBestHandOnTurnCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnTurnCard3PictureBox.TabIndex = 24;
			this.playerBestHandOnTurnCard3PictureBox.TabStop = false;
			// 
			// playerBestHandOnTurnCard2PictureBox
			// 
			this.playerBestHandOnTurnCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnTurnCard2PictureBox.Location = new System.Drawing.Point(102, 78);
			this.playerBestHandOnTurnCard2PictureBox.Name = "playerBestHandOnTurnCard2PictureBox";
			this.playerBestHandOnTurnCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnTurnCard2PictureBox.TabIndex = 23;
			this.playerBestHandOnTurnCard2PictureBox.TabStop = false;
			// 
			// playerCurrentHandCard4PictureBox
			// 
			this.playerCurrentHandCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerCurrentHandCard4PictureBox.Location = new System.Drawing.Point(146, 46);
			this.playerCurrentHandCard4PictureBox.Name = "playerCurrentHandCard4PictureBox";
			this.playerCurrentHandCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerCurrentHandCard4PictureBox.TabIndex = 18;
			this.playerCurrentHandCard4PictureBox.TabStop = false;
			// 
			// playerBestHandOnTurnCard1PictureBox
			// 
			this.playerBestHandOnTurnCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnTurnCard1PictureBox.Location = new System.Drawing.Point(80, 78);
			this.playerBestHandOnTurnCard1PictureBox.Name = "playerBestHandOnTurnCard1PictureBox";
			this.playerBestHandOnTurnCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnTurnCard1PictureBox.TabIndex = 22;
			this.playerBestHandOnTurnCard1PictureBox.TabStop = false;
			// 
			// playerBestHandOnTurnLabel
			// 
			this.playerBestHandOnTurnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandOnTurnLabel.Location = new System.Drawing.Point(8, 85);
			this.playerBestHandOnTurnLabel.Name = "playerBestHandOnTurnLabel";
			this.playerBestHandOnTurnLabel.Size = new System.Drawing.Size(72, 15);
			this.playerBestHandOnTurnLabel.TabIndex = 21;
			this.playerBestHandOnTurnLabel.Text = "Best on Turn:";
			this.playerBestHandOnTurnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playerBestHandOnRiverCard5PictureBox
			// 
			this.playerBestHandOnRiverCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnRiverCard5PictureBox.Location = new System.Drawing.Point(168, 110);
			this.playerBestHandOnRiverCard5PictureBox.Name = "playerBestHandOnRiverCard5PictureBox";
			this.playerBestHandOnRiverCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnRiverCard5PictureBox.TabIndex = 32;
			this.playerBestHandOnRiverCard5PictureBox.TabStop = false;
			// 
			// playerCurrentHandLabel
			// 
			this.playerCurrentHandLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerCurrentHandLabel.Location = new System.Drawing.Point(8, 52);
			this.playerCurrentHandLabel.Name = "playerCurrentHandLabel";
			this.playerCurrentHandLabel.Size = new System.Drawing.Size(48, 16);
			this.playerCurrentHandLabel.TabIndex = 9;
			this.playerCurrentHandLabel.Text = "Current:";
			this.playerCurrentHandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// playerHandRankLabel
			// 
			this.playerHandRankLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerHandRankLabel.Location = new System.Drawing.Point(307, 22);
			this.playerHandRankLabel.Name = "playerHandRankLabel";
			this.playerHandRankLabel.Size = new System.Drawing.Size(32, 16);
			this.playerHandRankLabel.TabIndex = 12;
			this.playerHandRankLabel.Text = "Rank";
			this.playerHandRankLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerCurrentHandCard1PictureBox
			// 
			this.playerCurrentHandCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerCurrentHandCard1PictureBox.Location = new System.Drawing.Point(80, 46);
			this.playerCurrentHandCard1PictureBox.Name = "playerCurrentHandCard1PictureBox";
			this.playerCurrentHandCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerCurrentHandCard1PictureBox.TabIndex = 15;
			this.playerCurrentHandCard1PictureBox.TabStop = false;
			// 
			// playerCurrentHandCard2PictureBox
			// 
			this.playerCurrentHandCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerCurrentHandCard2PictureBox.Location = new System.Drawing.Point(102, 46);
			this.playerCurrentHandCard2PictureBox.Name = "playerCurrentHandCard2PictureBox";
			this.playerCurrentHandCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerCurrentHandCard2PictureBox.TabIndex = 16;
			this.playerCurrentHandCard2PictureBox.TabStop = false;
			// 
			// playerBestHandRankValueOnRiverLabel
			// 
			this.playerBestHandRankValueOnRiverLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandRankValueOnRiverLabel.Location = new System.Drawing.Point(304, 116);
			this.playerBestHandRankValueOnRiverLabel.Name = "playerBestHandRankValueOnRiverLabel";
			this.playerBestHandRankValueOnRiverLabel.Size = new System.Drawing.Size(48, 16);
			this.playerBestHandRankValueOnRiverLabel.TabIndex = 36;
			this.playerBestHandRankValueOnRiverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerBestHandOnRiverCard4PictureBox
			// 
			this.playerBestHandOnRiverCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnRiverCard4PictureBox.Location = new System.Drawing.Point(146, 110);
			this.playerBestHandOnRiverCard4PictureBox.Name = "playerBestHandOnRiverCard4PictureBox";
			this.playerBestHandOnRiverCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnRiverCard4PictureBox.TabIndex = 31;
			this.playerBestHandOnRiverCard4PictureBox.TabStop = false;
			// 
			// playerBestHandOnRiverCard3PictureBox
			// 
			this.playerBestHandOnRiverCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.playerBestHandOnRiverCard3PictureBox.Location = new System.Drawing.Point(124, 110);
			this.playerBestHandOnRiverCard3PictureBox.Name = "playerBestHandOnRiverCard3PictureBox";
			this.playerBestHandOnRiverCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.playerBestHandOnRiverCard3PictureBox.TabIndex = 30;
			this.playerBestHandOnRiverCard3PictureBox.TabStop = false;
			// 
			// playerGroupBox
			// 
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverNameLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnNameLabel);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandNameLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverCard2PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverCard1PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandRankValueOnTurnLabel);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandCard3PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnCard5PictureBox);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandCard5PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnCard4PictureBox);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandRankValueLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnCard3PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnCard2PictureBox);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandCard4PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnCard1PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnTurnLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverCard5PictureBox);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandLabel);
			this.playerGroupBox.Controls.Add(this.playerHandRankLabel);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandCard1PictureBox);
			this.playerGroupBox.Controls.Add(this.playerCurrentHandCard2PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandRankValueOnRiverLabel);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverCard4PictureBox);
			this.playerGroupBox.Controls.Add(this.playerBestHandOnRiverCard3PictureBox);
			this.playerGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerGroupBox.Location = new System.Drawing.Point(8, 280);
			this.playerGroupBox.Name = "playerGroupBox";
			this.playerGroupBox.Size = new System.Drawing.Size(360, 147);
			this.playerGroupBox.TabIndex = 39;
			this.playerGroupBox.TabStop = false;
			this.playerGroupBox.Text = "Player";
			// 
			// playerBestHandOnRiverNameLabel
			// 
			this.playerBestHandOnRiverNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandOnRiverNameLabel.Location = new System.Drawing.Point(195, 116);
			this.playerBestHandOnRiverNameLabel.Name = "playerBestHandOnRiverNameLabel";
			this.playerBestHandOnRiverNameLabel.Size = new System.Drawing.Size(96, 16);
			this.playerBestHandOnRiverNameLabel.TabIndex = 41;
			this.playerBestHandOnRiverNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerBestHandOnTurnNameLabel
			// 
			this.playerBestHandOnTurnNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerBestHandOnTurnNameLabel.Location = new System.Drawing.Point(195, 86);
			this.playerBestHandOnTurnNameLabel.Name = "playerBestHandOnTurnNameLabel";
			this.playerBestHandOnTurnNameLabel.Size = new System.Drawing.Size(96, 16);
			this.playerBestHandOnTurnNameLabel.TabIndex = 40;
			this.playerBestHandOnTurnNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// playerCurrentHandNameLabel
			// 
			this.playerCurrentHandNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.playerCurrentHandNameLabel.Location = new System.Drawing.Point(195, 53);
			this.playerCurrentHandNameLabel.Name = "playerCurrentHandNameLabel";
			this.playerCurrentHandNameLabel.Size = new System.Drawing.Size(96, 16);
			this.playerCurrentHandNameLabel.TabIndex = 37;
			this.playerCurrentHandNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestHandOnRiverCard2PictureBox
			// 
			this.opponentsBestHandOnRiverCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnRiverCard2PictureBox.Location = new System.Drawing.Point(110, 110);
			this.opponentsBestHandOnRiverCard2PictureBox.Name = "opponentsBestHandOnRiverCard2PictureBox";
			this.opponentsBestHandOnRiverCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnRiverCard2PictureBox.TabIndex = 29;
			this.opponentsBestHandOnRiverCard2PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnRiverCard1PictureBox
			// 
			this.opponentsBestHandOnRiverCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnRiverCard1PictureBox.Location = new System.Drawing.Point(88, 110);
			this.opponentsBestHandOnRiverCard1PictureBox.Name = "opponentsBestHandOnRiverCard1PictureBox";
			this.opponentsBestHandOnRiverCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnRiverCard1PictureBox.TabIndex = 28;
			this.opponentsBestHandOnRiverCard1PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnRiverLabel
			// 
			this.opponentsBestHandOnRiverLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandOnRiverLabel.Location = new System.Drawing.Point(10, 116);
			this.opponentsBestHandOnRiverLabel.Name = "opponentsBestHandOnRiverLabel";
			this.opponentsBestHandOnRiverLabel.Size = new System.Drawing.Size(78, 16);
			this.opponentsBestHandOnRiverLabel.TabIndex = 27;
			this.opponentsBestHandOnRiverLabel.Text = "Best on River:";
			this.opponentsBestHandOnRiverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponentsBestHandRankValueOnTurnLabel
			// 
			this.opponentsBestHandRankValueOnTurnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandRankValueOnTurnLabel.Location = new System.Drawing.Point(306, 84);
			this.opponentsBestHandRankValueOnTurnLabel.Name = "opponentsBestHandRankValueOnTurnLabel";
			this.opponentsBestHandRankValueOnTurnLabel.Size = new System.Drawing.Size(40, 16);
			this.opponentsBestHandRankValueOnTurnLabel.TabIndex = 34;
			this.opponentsBestHandRankValueOnTurnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestCurrentHandCard3PictureBox
			// 
			this.opponentsBestCurrentHandCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestCurrentHandCard3PictureBox.Location = new System.Drawing.Point(132, 46);
			this.opponentsBestCurrentHandCard3PictureBox.Name = "opponentsBestCurrentHandCard3PictureBox";
			this.opponentsBestCurrentHandCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestCurrentHandCard3PictureBox.TabIndex = 17;
			this.opponentsBestCurrentHandCard3PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnTurnCard5PictureBox
			// 
			this.opponentsBestHandOnTurnCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnTurnCard5PictureBox.Location = new System.Drawing.Point(176, 78);
			this.opponentsBestHandOnTurnCard5PictureBox.Name = "opponentsBestHandOnTurnCard5PictureBox";
			this.opponentsBestHandOnTurnCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnTurnCard5PictureBox.TabIndex = 26;
			this.opponentsBestHandOnTurnCard5PictureBox.TabStop = false;
			// 
			// opponentsBestCurrentHandCard5PictureBox
			// 
			this.opponentsBestCurrentHandCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestCurrentHandCard5PictureBox.Location = new System.Drawing.Point(176, 46);
			this.opponentsBestCurrentHandCard5PictureBox.Name = "opponentsBestCurrentHandCard5PictureBox";
			this.opponentsBestCurrentHandCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestCurrentHandCard5PictureBox.TabIndex = 19;
			this.opponentsBestCurrentHandCard5PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnTurnCard4PictureBox
			// 
			this.opponentsBestHandOnTurnCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnTurnCard4PictureBox.Location = new System.Drawing.Point(154, 78);
			this.opponentsBestHandOnTurnCard4PictureBox.Name = "opponentsBestHandOnTurnCard4PictureBox";
			this.opponentsBestHandOnTurnCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnTurnCard4PictureBox.TabIndex = 25;
			this.opponentsBestHandOnTurnCard4PictureBox.TabStop = false;
			// 
			// opponentsBestCurrentHandRankValueLabel
			// 
			this.opponentsBestCurrentHandRankValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestCurrentHandRankValueLabel.Location = new System.Drawing.Point(306, 52);
			this.opponentsBestCurrentHandRankValueLabel.Name = "opponentsBestCurrentHandRankValueLabel";
			this.opponentsBestCurrentHandRankValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponentsBestCurrentHandRankValueLabel.TabIndex = 20;
			this.opponentsBestCurrentHandRankValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestHandOnTurnCard3PictureBox
			// 
			this.opponentsBestHandOnTurnCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnTurnCard3PictureBox.Location = new System.Drawing.Point(132, 78);
			this.opponentsBestHandOnTurnCard3PictureBox.Name = "opponentsBestHandOnTurnCard3PictureBox";
			this.opponentsBestHandOnTurnCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnTurnCard3PictureBox.TabIndex = 24;
			this.opponentsBestHandOnTurnCard3PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnTurnCard2PictureBox
			// 
			this.opponentsBestHandOnTurnCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnTurnCard2PictureBox.Location = new System.Drawing.Point(110, 78);
			this.opponentsBestHandOnTurnCard2PictureBox.Name = "opponentsBestHandOnTurnCard2PictureBox";
			this.opponentsBestHandOnTurnCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnTurnCard2PictureBox.TabIndex = 23;
			this.opponentsBestHandOnTurnCard2PictureBox.TabStop = false;
			// 
			// opponentsBestCurrentHandCard4PictureBox
			// 
			this.opponentsBestCurrentHandCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestCurrentHandCard4PictureBox.Location = new System.Drawing.Point(154, 46);
			this.opponentsBestCurrentHandCard4PictureBox.Name = "opponentsBestCurrentHandCard4PictureBox";
			this.opponentsBestCurrentHandCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestCurrentHandCard4PictureBox.TabIndex = 18;
			this.opponentsBestCurrentHandCard4PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnTurnCard1PictureBox
			// 
			this.opponentsBestHandOnTurnCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnTurnCard1PictureBox.Location = new System.Drawing.Point(88, 78);
			this.opponentsBestHandOnTurnCard1PictureBox.Name = "opponentsBestHandOnTurnCard1PictureBox";
			this.opponentsBestHandOnTurnCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnTurnCard1PictureBox.TabIndex = 22;
			this.opponentsBestHandOnTurnCard1PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnTurnLabel
			// 
			this.opponentsBestHandOnTurnLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandOnTurnLabel.Location = new System.Drawing.Point(10, 86);
			this.opponentsBestHandOnTurnLabel.Name = "opponentsBestHandOnTurnLabel";
			this.opponentsBestHandOnTurnLabel.Size = new System.Drawing.Size(70, 13);
			this.opponentsBestHandOnTurnLabel.TabIndex = 21;
			this.opponentsBestHandOnTurnLabel.Text = "Best on Turn:";
			this.opponentsBestHandOnTurnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponentsBestHandOnRiverCard5PictureBox
			// 
			this.opponentsBestHandOnRiverCard5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnRiverCard5PictureBox.Location = new System.Drawing.Point(176, 110);
			this.opponentsBestHandOnRiverCard5PictureBox.Name = "opponentsBestHandOnRiverCard5PictureBox";
			this.opponentsBestHandOnRiverCard5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnRiverCard5PictureBox.TabIndex = 32;
			this.opponentsBestHandOnRiverCard5PictureBox.TabStop = false;
			// 
			// opponentsBestCurrentHandLabel
			// 
			this.opponentsBestCurrentHandLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestCurrentHandLabel.Location = new System.Drawing.Point(10, 52);
			this.opponentsBestCurrentHandLabel.Name = "opponentsBestCurrentHandLabel";
			this.opponentsBestCurrentHandLabel.Size = new System.Drawing.Size(70, 16);
			this.opponentsBestCurrentHandLabel.TabIndex = 9;
			this.opponentsBestCurrentHandLabel.Text = "Best Current:";
			this.opponentsBestCurrentHandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponentsBestHandRankLabel
			// 
			this.opponentsBestHandRankLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandRankLabel.Location = new System.Drawing.Point(312, 20);
			this.opponentsBestHandRankLabel.Name = "opponentsBestHandRankLabel";
			this.opponentsBestHandRankLabel.Size = new System.Drawing.Size(32, 16);
			this.opponentsBestHandRankLabel.TabIndex = 12;
			this.opponentsBestHandRankLabel.Text = "Rank";
			this.opponentsBestHandRankLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestCurrentHandCard1PictureBox
			// 
			this.opponentsBestCurrentHandCard1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestCurrentHandCard1PictureBox.Location = new System.Drawing.Point(88, 46);
			this.opponentsBestCurrentHandCard1PictureBox.Name = "opponentsBestCurrentHandCard1PictureBox";
			this.opponentsBestCurrentHandCard1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestCurrentHandCard1PictureBox.TabIndex = 15;
			this.opponentsBestCurrentHandCard1PictureBox.TabStop = false;
			// 
			// opponentsBestCurrentHandCard2PictureBox
			// 
			this.opponentsBestCurrentHandCard2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestCurrentHandCard2PictureBox.Location = new System.Drawing.Point(110, 46);
			this.opponentsBestCurrentHandCard2PictureBox.Name = "opponentsBestCurrentHandCard2PictureBox";
			this.opponentsBestCurrentHandCard2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestCurrentHandCard2PictureBox.TabIndex = 16;
			this.opponentsBestCurrentHandCard2PictureBox.TabStop = false;
			// 
			// opponentsBestHandRankValueOnRiverLabel
			// 
			this.opponentsBestHandRankValueOnRiverLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandRankValueOnRiverLabel.Location = new System.Drawing.Point(306, 116);
			this.opponentsBestHandRankValueOnRiverLabel.Name = "opponentsBestHandRankValueOnRiverLabel";
			this.opponentsBestHandRankValueOnRiverLabel.Size = new System.Drawing.Size(40, 16);
			this.opponentsBestHandRankValueOnRiverLabel.TabIndex = 36;
			this.opponentsBestHandRankValueOnRiverLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestHandOnRiverCard4PictureBox
			// 
			this.opponentsBestHandOnRiverCard4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnRiverCard4PictureBox.Location = new System.Drawing.Point(154, 110);
			this.opponentsBestHandOnRiverCard4PictureBox.Name = "opponentsBestHandOnRiverCard4PictureBox";
			this.opponentsBestHandOnRiverCard4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnRiverCard4PictureBox.TabIndex = 31;
			this.opponentsBestHandOnRiverCard4PictureBox.TabStop = false;
			// 
			// opponentsBestHandOnRiverCard3PictureBox
			// 
			this.opponentsBestHandOnRiverCard3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponentsBestHandOnRiverCard3PictureBox.Location = new System.Drawing.Point(132, 110);
			this.opponentsBestHandOnRiverCard3PictureBox.Name = "opponentsBestHandOnRiverCard3PictureBox";
			this.opponentsBestHandOnRiverCard3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponentsBestHandOnRiverCard3PictureBox.TabIndex = 30;
			this.opponentsBestHandOnRiverCard3PictureBox.TabStop = false;
			// 
			// opponentsGroupBox
			// 
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverNameLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnNameLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandNameLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverCard2PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverCard1PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandRankValueOnTurnLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandCard3PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnCard5PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandCard5PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnCard4PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandRankValueLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnCard3PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnCard2PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandCard4PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnCard1PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnTurnLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverCard5PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandRankLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandCard1PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestCurrentHandCard2PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandRankValueOnRiverLabel);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverCard4PictureBox);
			this.opponentsGroupBox.Controls.Add(this.opponentsBestHandOnRiverCard3PictureBox);
			this.opponentsGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsGroupBox.Location = new System.Drawing.Point(376, 280);
			this.opponentsGroupBox.Name = "opponentsGroupBox";
			this.opponentsGroupBox.Size = new System.Drawing.Size(360, 147);
			this.opponentsGroupBox.TabIndex = 40;
			this.opponentsGroupBox.TabStop = false;
			this.opponentsGroupBox.Text = "Opponents";
			// 
			// opponentsBestHandOnRiverNameLabel
			// 
			this.opponentsBestHandOnRiverNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandOnRiverNameLabel.Location = new System.Drawing.Point(205, 116);
			this.opponentsBestHandOnRiverNameLabel.Name = "opponentsBestHandOnRiverNameLabel";
			this.opponentsBestHandOnRiverNameLabel.Size = new System.Drawing.Size(96, 16);
			this.opponentsBestHandOnRiverNameLabel.TabIndex = 44;
			this.opponentsBestHandOnRiverNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestHandOnTurnNameLabel
			// 
			this.opponentsBestHandOnTurnNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestHandOnTurnNameLabel.Location = new System.Drawing.Point(205, 84);
			this.opponentsBestHandOnTurnNameLabel.Name = "opponentsBestHandOnTurnNameLabel";
			this.opponentsBestHandOnTurnNameLabel.Size = new System.Drawing.Size(96, 16);
			this.opponentsBestHandOnTurnNameLabel.TabIndex = 43;
			this.opponentsBestHandOnTurnNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponentsBestCurrentHandNameLabel
			// 
			this.opponentsBestCurrentHandNameLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.opponentsBestCurrentHandNameLabel.Location = new System.Drawing.Point(205, 52);
			this.opponentsBestCurrentHandNameLabel.Name = "opponentsBestCurrentHandNameLabel";
			this.opponentsBestCurrentHandNameLabel.Size = new System.Drawing.Size(96, 16);
			this.opponentsBestCurrentHandNameLabel.TabIndex = 42;
			this.opponentsBestCurrentHandNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// possibleHandsLabel
			// 
			this.possibleHandsLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.possibleHandsLabel.Location = new System.Drawing.Point(8, 432);
			this.possibleHandsLabel.Name = "possibleHandsLabel";
			this.possibleHandsLabel.Size = new System.Drawing.Size(136, 16);
			this.possibleHandsLabel.TabIndex = 11;
			this.possibleHandsLabel.Text = "Chance of Getting  Hands:";
			this.possibleHandsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tiePercentageLabel
			// 
			this.tiePercentageLabel.Location = new System.Drawing.Point(128, 137);
			this.tiePercentageLabel.Name = "tiePercentageLabel";
			this.tiePercentageLabel.Size = new System.Drawing.Size(48, 16);
			this.tiePercentageLabel.TabIndex = 103;
			this.tiePercentageLabel.Text = "%Tie:";
			this.tiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tiePercentageValueLabel
			// 
			this.tiePercentageValueLabel.Location = new System.Drawing.Point(184, 137);
			this.tiePercentageValueLabel.Name = "tiePercentageValueLabel";
			this.tiePercentageValueLabel.Size = new System.Drawing.Size(48, 16);
			this.tiePercentageValueLabel.TabIndex = 104;
			this.tiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CalculatorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(744, 614);
			this.Controls.Add(this.tiePercentageLabel);
			this.Controls.Add(this.tiePercentageValueLabel);
			this.Controls.Add(this.opponentsCardsGroupBox);
			this.Controls.Add(this.card50PictureBox);
			this.Controls.Add(this.card52PictureBox);
			this.Controls.Add(this.card51PictureBox);
			this.Controls.Add(this.card47PictureBox);
			this.Controls.Add(this.card49PictureBox);
			this.Controls.Add(this.card48PictureBox);
			this.Controls.Add(this.card45PictureBox);
			this.Controls.Add(this.card46PictureBox);
			this.Controls.Add(this.card42PictureBox);
			this.Controls.Add(this.card44PictureBox);
			this.Controls.Add(this.card43PictureBox);
			this.Controls.Add(this.card40PictureBox);
			this.Controls.Add(this.card41PictureBox);
			this.Controls.Add(this.card37PictureBox);
			this.Controls.Add(this.card39PictureBox);
			this.Controls.Add(this.card38PictureBox);
			this.Controls.Add(this.card34PictureBox);
			this.Controls.Add(this.card36PictureBox);
			this.Controls.Add(this.card35PictureBox);
			this.Controls.Add(this.card32PictureBox);
			this.Controls.Add(this.card33PictureBox);
			this.Controls.Add(this.card29PictureBox);
			this.Controls.Add(this.card31PictureBox);
			this.Controls.Add(this.card30PictureBox);
			this.Controls.Add(this.card27PictureBox);
			this.Controls.Add(this.card28PictureBox);
			this.Controls.Add(this.card24PictureBox);
			this.Controls.Add(this.card26PictureBox);
			this.Controls.Add(this.card25PictureBox);
			this.Controls.Add(this.card21PictureBox);
			this.Controls.Add(this.card23PictureBox);
			this.Controls.Add(this.card22PictureBox);
			this.Controls.Add(this.card19PictureBox);
			this.Controls.Add(this.card20PictureBox);
			this.Controls.Add(this.card16PictureBox);
			this.Controls.Add(this.card18PictureBox);
			this.Controls.Add(this.card17PictureBox);
			this.Controls.Add(this.card14PictureBox);
			this.Controls.Add(this.card15PictureBox);
			this.Controls.Add(this.card11PictureBox);
			this.Controls.Add(this.card13PictureBox);
			this.Controls.Add(this.card12PictureBox);
			this.Controls.Add(this.card8PictureBox);
			this.Controls.Add(this.card10PictureBox);
			this.Controls.Add(this.card9PictureBox);
			this.Controls.Add(this.card6PictureBox);
			this.Controls.Add(this.card7PictureBox);
			this.Controls.Add(this.card3PictureBox);
			this.Controls.Add(this.card5PictureBox);
			this.Controls.Add(this.card4PictureBox);
			this.Controls.Add(this.card1PictureBox);
			this.Controls.Add(this.card2PictureBox);
			this.Controls.Add(this.playerGroupBox);
			this.Controls.Add(this.clearAllButton);
			this.Controls.Add(this.possibleHandsLabel);
			this.Controls.Add(this.probabilitiesListView);
			this.Controls.Add(this.buttonCalculate);
			this.Controls.Add(this.pictureBoxPreflopCard2);
			this.Controls.Add(this.pictureBoxPreflopCard1);
			this.Controls.Add(this.pictureBoxRiverCard);
			this.Controls.Add(this.pictureBoxTurnCard);
			this.Controls.Add(this.pictureBoxFlopCard3);
			this.Controls.Add(this.pictureBoxFlopCard2);
			this.Controls.Add(this.pictureBoxFlopCard1);
			this.Controls.Add(this.opponentsGroupBox);
			this.Controls.Add(this.winPercentageLabel);
			this.Controls.Add(this.winPercentageValueLabel);
			this.Controls.Add(this.startStopSimulationButton);
			this.Controls.Add(this.completeValueLabel);
			this.Controls.Add(this.completeLabel);
			this.Controls.Add(this.simulateHandsCountLabel);
			this.Controls.Add(this.handsCountNumericUpDown);
			this.MinimumSize = new System.Drawing.Size(752, 560);
			this.Name = "CalculatorForm";
			this.Text = "Poker Calculator";
			this.Load += new System.EventHandler(this.CalculatorForm_Load);
			this.opponentsCardsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.handsCountNumericUpDown)).EndInit();
			this.playerGroupBox.ResumeLayout(false);
			this.opponentsGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

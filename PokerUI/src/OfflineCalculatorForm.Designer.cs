using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace PokerUI
{
	public partial class OfflineCalculatorForm : System.Windows.Forms.Form
	{
	   
		/// <summary>
		/// Deck card boxes keep their number, 1 to 52, as text in Tag.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OfflineCalculatorForm));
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
			this.opponentsCountLabel = new PokerUI.TransparentLabel();
			this.opponent9TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent8TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent7TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent6TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent5TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent4TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent3TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent2TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent1TiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent1TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent9WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent8WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent7WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent6WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent5WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent4WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent3WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent2WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent1WinPercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent1WinPercentageLabel = new PokerUI.TransparentLabel();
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
			this.opponent3Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent3Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent2Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent2Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent1Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent1Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.simulateHandsCountLabel = new PokerUI.TransparentLabel();
			this.handsCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.winPercentageLabel = new PokerUI.TransparentLabel();
			this.winPercentageValueLabel = new PokerUI.TransparentLabel();
			this.completeLabel = new PokerUI.TransparentLabel();
			this.completeValueLabel = new PokerUI.TransparentLabel();
			this.startStopSimulationButton = new System.Windows.Forms.Button();
			this.tiePercentageLabel = new PokerUI.TransparentLabel();
			this.tiePercentageValueLabel = new PokerUI.TransparentLabel();
			this.opponent2TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent2WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent3TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent3WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent4TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent4WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent5TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent5WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent6TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent6WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent7TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent7WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent8TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent8WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent9TiePercentageLabel = new PokerUI.TransparentLabel();
			this.opponent9WinPercentageLabel = new PokerUI.TransparentLabel();
			this.opponent4Card2PictureBox = new System.Windows.Forms.PictureBox();
			this.opponent4Card1PictureBox = new System.Windows.Forms.PictureBox();
			this.yourHandLabel = new PokerUI.TransparentLabel();
			this.dropCardLabel = new PokerUI.TransparentLabel();
			this.helpButton = new System.Windows.Forms.Button();
			this.leftAxWebBrowser = new AxSHDocVw.AxWebBrowser();
			this.rightAxWebBrowser = new AxSHDocVw.AxWebBrowser();
			((System.ComponentModel.ISupportInitialize)(this.handsCountNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leftAxWebBrowser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rightAxWebBrowser)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxFlopCard1
			// 
			this.pictureBoxFlopCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFlopCard1.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxFlopCard1.Location = new System.Drawing.Point(352, 296);
			this.pictureBoxFlopCard1.Name = "pictureBoxFlopCard1";
			this.pictureBoxFlopCard1.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxFlopCard1.TabIndex = 0;
			this.pictureBoxFlopCard1.TabStop = false;
			this.pictureBoxFlopCard1.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxFlopCard1.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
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
			this.pictureBoxFlopCard2.Location = new System.Drawing.Point(374, 296);
			this.pictureBoxFlopCard2.Name = "pictureBoxFlopCard2";
			this.pictureBoxFlopCard2.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxFlopCard2.TabIndex = 1;
			this.pictureBoxFlopCard2.TabStop = false;
			this.pictureBoxFlopCard2.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxFlopCard2.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// pictureBoxFlopCard3
			// 
			this.pictureBoxFlopCard3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxFlopCard3.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxFlopCard3.Location = new System.Drawing.Point(396, 296);
			this.pictureBoxFlopCard3.Name = "pictureBoxFlopCard3";
			this.pictureBoxFlopCard3.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxFlopCard3.TabIndex = 2;
			this.pictureBoxFlopCard3.TabStop = false;
			this.pictureBoxFlopCard3.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxFlopCard3.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxFlopCard3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// pictureBoxTurnCard
			// 
			this.pictureBoxTurnCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxTurnCard.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxTurnCard.Location = new System.Drawing.Point(418, 296);
			this.pictureBoxTurnCard.Name = "pictureBoxTurnCard";
			this.pictureBoxTurnCard.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxTurnCard.TabIndex = 3;
			this.pictureBoxTurnCard.TabStop = false;
			this.pictureBoxTurnCard.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxTurnCard.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxTurnCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// pictureBoxRiverCard
			// 
			this.pictureBoxRiverCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxRiverCard.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxRiverCard.Location = new System.Drawing.Point(440, 296);
			this.pictureBoxRiverCard.Name = "pictureBoxRiverCard";
			this.pictureBoxRiverCard.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxRiverCard.TabIndex = 4;
			this.pictureBoxRiverCard.TabStop = false;
			this.pictureBoxRiverCard.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxRiverCard.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxRiverCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// pictureBoxPreflopCard1
			// 
			this.pictureBoxPreflopCard1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPreflopCard1.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxPreflopCard1.Location = new System.Drawing.Point(384, 352);
			this.pictureBoxPreflopCard1.Name = "pictureBoxPreflopCard1";
			this.pictureBoxPreflopCard1.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxPreflopCard1.TabIndex = 5;
			this.pictureBoxPreflopCard1.TabStop = false;
			this.pictureBoxPreflopCard1.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxPreflopCard1.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxPreflopCard1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// pictureBoxPreflopCard2
			// 
			this.pictureBoxPreflopCard2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPreflopCard2.ContextMenu = this.contextMenuSelectCard;
			this.pictureBoxPreflopCard2.Location = new System.Drawing.Point(406, 352);
			this.pictureBoxPreflopCard2.Name = "pictureBoxPreflopCard2";
			this.pictureBoxPreflopCard2.Size = new System.Drawing.Size(22, 29);
			this.pictureBoxPreflopCard2.TabIndex = 6;
			this.pictureBoxPreflopCard2.TabStop = false;
			this.pictureBoxPreflopCard2.MouseEnter += new System.EventHandler(this.cardPictureBox_MouseEnter);
			this.pictureBoxPreflopCard2.MouseLeave += new System.EventHandler(this.cardPictureBox_MouseLeave);
			this.pictureBoxPreflopCard2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardPictureBox_MouseDown);
			// 
			// clearAllButton
			// 
			this.clearAllButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearAllButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.clearAllButton.Location = new System.Drawing.Point(680, 560);
			this.clearAllButton.Name = "clearAllButton";
			this.clearAllButton.Size = new System.Drawing.Size(64, 23);
			this.clearAllButton.TabIndex = 14;
			this.clearAllButton.Text = "Clear All";
			this.clearAllButton.Click += new System.EventHandler(this.clearAllButton_Click);
			// 
			// card3PictureBox
			// 
			this.card3PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card3PictureBox.Location = new System.Drawing.Point(60, 504);
			this.card3PictureBox.Name = "card3PictureBox";
			this.card3PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card3PictureBox.TabIndex = 43;
			this.card3PictureBox.TabStop = false;
			this.card3PictureBox.Tag = "3";
			this.card3PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card3PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card3PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card5PictureBox
			// 
			this.card5PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card5PictureBox.Location = new System.Drawing.Point(104, 504);
			this.card5PictureBox.Name = "card5PictureBox";
			this.card5PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card5PictureBox.TabIndex = 45;
			this.card5PictureBox.TabStop = false;
			this.card5PictureBox.Tag = "5";
			this.card5PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card5PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card5PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card4PictureBox
			// 
			this.card4PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card4PictureBox.Location = new System.Drawing.Point(82, 504);
			this.card4PictureBox.Name = "card4PictureBox";
			this.card4PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card4PictureBox.TabIndex = 44;
			this.card4PictureBox.TabStop = false;
			this.card4PictureBox.Tag = "4";
			this.card4PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card4PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card4PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card1PictureBox
			// 
			this.card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card1PictureBox.Cursor = System.Windows.Forms.Cursors.Default;
			this.card1PictureBox.Location = new System.Drawing.Point(16, 504);
			this.card1PictureBox.Name = "card1PictureBox";
			this.card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card1PictureBox.TabIndex = 41;
			this.card1PictureBox.TabStop = false;
			this.card1PictureBox.Tag = "1";
			this.card1PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card1PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card2PictureBox
			// 
			this.card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card2PictureBox.Location = new System.Drawing.Point(38, 504);
			this.card2PictureBox.Name = "card2PictureBox";
			this.card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card2PictureBox.TabIndex = 42;
			this.card2PictureBox.TabStop = false;
			this.card2PictureBox.Tag = "2";
			this.card2PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card2PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card8PictureBox
			// 
			this.card8PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card8PictureBox.Location = new System.Drawing.Point(170, 504);
			this.card8PictureBox.Name = "card8PictureBox";
			this.card8PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card8PictureBox.TabIndex = 48;
			this.card8PictureBox.TabStop = false;
			this.card8PictureBox.Tag = "8";
			this.card8PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card8PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card8PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card10PictureBox
			// 
			this.card10PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card10PictureBox.Location = new System.Drawing.Point(214, 504);
			this.card10PictureBox.Name = "card10PictureBox";
			this.card10PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card10PictureBox.TabIndex = 50;
			this.card10PictureBox.TabStop = false;
			this.card10PictureBox.Tag = "10";
			this.card10PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card10PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card10PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card9PictureBox
			// 
			this.card9PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card9PictureBox.Location = new System.Drawing.Point(192, 504);
			this.card9PictureBox.Name = "card9PictureBox";
			this.card9PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card9PictureBox.TabIndex = 49;
			this.card9PictureBox.TabStop = false;
			this.card9PictureBox.Tag = "9";
			this.card9PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card9PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card9PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card6PictureBox
			// 
			this.card6PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card6PictureBox.Location = new System.Drawing.Point(126, 504);
			this.card6PictureBox.Name = "card6PictureBox";
			this.card6PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card6PictureBox.TabIndex = 46;
			this.card6PictureBox.TabStop = false;
			this.card6PictureBox.Tag = "6";
			this.card6PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card6PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card6PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card7PictureBox
			// 
			this.card7PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card7PictureBox.Location = new System.Drawing.Point(148, 504);
			this.card7PictureBox.Name = "card7PictureBox";
			this.card7PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card7PictureBox.TabIndex = 47;
			this.card7PictureBox.TabStop = false;
			this.card7PictureBox.Tag = "7";
			this.card7PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card7PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card7PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card11PictureBox
			// 
			this.card11PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card11PictureBox.Location = new System.Drawing.Point(236, 504);
			this.card11PictureBox.Name = "card11PictureBox";
			this.card11PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card11PictureBox.TabIndex = 51;
			this.card11PictureBox.TabStop = false;
			this.card11PictureBox.Tag = "11";
			this.card11PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card11PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card11PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card13PictureBox
			// 
			this.card13PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card13PictureBox.Location = new System.Drawing.Point(280, 504);
			this.card13PictureBox.Name = "card13PictureBox";
			this.card13PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card13PictureBox.TabIndex = 53;
			this.card13PictureBox.TabStop = false;
			this.card13PictureBox.Tag = "13";
			this.card13PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card13PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card13PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card12PictureBox
			// 
			this.card12PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card12PictureBox.Location = new System.Drawing.Point(258, 504);
			this.card12PictureBox.Name = "card12PictureBox";
			this.card12PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card12PictureBox.TabIndex = 52;
			this.card12PictureBox.TabStop = false;
			this.card12PictureBox.Tag = "12";
			this.card12PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card12PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card12PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card24PictureBox
			// 
			this.card24PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card24PictureBox.Location = new System.Drawing.Point(236, 536);
			this.card24PictureBox.Name = "card24PictureBox";
			this.card24PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card24PictureBox.TabIndex = 64;
			this.card24PictureBox.TabStop = false;
			this.card24PictureBox.Tag = "24";
			this.card24PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card24PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card24PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card26PictureBox
			// 
			this.card26PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card26PictureBox.Location = new System.Drawing.Point(280, 536);
			this.card26PictureBox.Name = "card26PictureBox";
			this.card26PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card26PictureBox.TabIndex = 66;
			this.card26PictureBox.TabStop = false;
			this.card26PictureBox.Tag = "26";
			this.card26PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card26PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card26PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card25PictureBox
			// 
			this.card25PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card25PictureBox.Location = new System.Drawing.Point(258, 536);
			this.card25PictureBox.Name = "card25PictureBox";
			this.card25PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card25PictureBox.TabIndex = 65;
			this.card25PictureBox.TabStop = false;
			this.card25PictureBox.Tag = "25";
			this.card25PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card25PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card25PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card21PictureBox
			// 
			this.card21PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card21PictureBox.Location = new System.Drawing.Point(170, 536);
			this.card21PictureBox.Name = "card21PictureBox";
			this.card21PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card21PictureBox.TabIndex = 61;
			this.card21PictureBox.TabStop = false;
			this.card21PictureBox.Tag = "21";
			this.card21PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card21PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card21PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card23PictureBox
			// 
			this.card23PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card23PictureBox.Location = new System.Drawing.Point(214, 536);
			this.card23PictureBox.Name = "card23PictureBox";
			this.card23PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card23PictureBox.TabIndex = 63;
			this.card23PictureBox.TabStop = false;
			this.card23PictureBox.Tag = "23";
			this.card23PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card23PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card23PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card22PictureBox
			// 
			this.card22PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card22PictureBox.Location = new System.Drawing.Point(192, 536);
			this.card22PictureBox.Name = "card22PictureBox";
			this.card22PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card22PictureBox.TabIndex = 62;
			this.card22PictureBox.TabStop = false;
			this.card22PictureBox.Tag = "22";
			this.card22PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card22PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card22PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card19PictureBox
			// 
			this.card19PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card19PictureBox.Location = new System.Drawing.Point(126, 536);
			this.card19PictureBox.Name = "card19PictureBox";
			this.card19PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card19PictureBox.TabIndex = 59;
			this.card19PictureBox.TabStop = false;
			this.card19PictureBox.Tag = "19";
			this.card19PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card19PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card19PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card20PictureBox
			// 
			this.card20PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card20PictureBox.Location = new System.Drawing.Point(148, 536);
			this.card20PictureBox.Name = "card20PictureBox";
			this.card20PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card20PictureBox.TabIndex = 60;
			this.card20PictureBox.TabStop = false;
			this.card20PictureBox.Tag = "20";
			this.card20PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card20PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card20PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card16PictureBox
			// 
			this.card16PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card16PictureBox.Location = new System.Drawing.Point(60, 536);
			this.card16PictureBox.Name = "card16PictureBox";
			this.card16PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card16PictureBox.TabIndex = 56;
			this.card16PictureBox.TabStop = false;
			this.card16PictureBox.Tag = "16";
			this.card16PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card16PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card16PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card18PictureBox
			// 
			this.card18PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card18PictureBox.Location = new System.Drawing.Point(104, 536);
			this.card18PictureBox.Name = "card18PictureBox";
			this.card18PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card18PictureBox.TabIndex = 58;
			this.card18PictureBox.TabStop = false;
			this.card18PictureBox.Tag = "18";
			this.card18PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card18PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card18PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card17PictureBox
			// 
			this.card17PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card17PictureBox.Location = new System.Drawing.Point(82, 536);
			this.card17PictureBox.Name = "card17PictureBox";
			this.card17PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card17PictureBox.TabIndex = 57;
			this.card17PictureBox.TabStop = false;
			this.card17PictureBox.Tag = "17";
			this.card17PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card17PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card17PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card14PictureBox
			// 
			this.card14PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card14PictureBox.Location = new System.Drawing.Point(16, 536);
			this.card14PictureBox.Name = "card14PictureBox";
			this.card14PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card14PictureBox.TabIndex = 54;
			this.card14PictureBox.TabStop = false;
			this.card14PictureBox.Tag = "14";
			this.card14PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card14PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card14PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card15PictureBox
			// 
			this.card15PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card15PictureBox.Location = new System.Drawing.Point(38, 536);
			this.card15PictureBox.Name = "card15PictureBox";
			this.card15PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card15PictureBox.TabIndex = 55;
			this.card15PictureBox.TabStop = false;
			this.card15PictureBox.Tag = "15";
			this.card15PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card15PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card15PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card37PictureBox
			// 
			this.card37PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card37PictureBox.Location = new System.Drawing.Point(532, 504);
			this.card37PictureBox.Name = "card37PictureBox";
			this.card37PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card37PictureBox.TabIndex = 77;
			this.card37PictureBox.TabStop = false;
			this.card37PictureBox.Tag = "37";
			this.card37PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card37PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card37PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card39PictureBox
			// 
			this.card39PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card39PictureBox.Location = new System.Drawing.Point(576, 504);
			this.card39PictureBox.Name = "card39PictureBox";
			this.card39PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card39PictureBox.TabIndex = 79;
			this.card39PictureBox.TabStop = false;
			this.card39PictureBox.Tag = "39";
			this.card39PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card39PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card39PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card38PictureBox
			// 
			this.card38PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card38PictureBox.Location = new System.Drawing.Point(554, 504);
			this.card38PictureBox.Name = "card38PictureBox";
			this.card38PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card38PictureBox.TabIndex = 78;
			this.card38PictureBox.TabStop = false;
			this.card38PictureBox.Tag = "38";
			this.card38PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card38PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card38PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card34PictureBox
			// 
			this.card34PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card34PictureBox.Location = new System.Drawing.Point(466, 504);
			this.card34PictureBox.Name = "card34PictureBox";
			this.card34PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card34PictureBox.TabIndex = 74;
			this.card34PictureBox.TabStop = false;
			this.card34PictureBox.Tag = "34";
			this.card34PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card34PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card34PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card36PictureBox
			// 
			this.card36PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card36PictureBox.Location = new System.Drawing.Point(510, 504);
			this.card36PictureBox.Name = "card36PictureBox";
			this.card36PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card36PictureBox.TabIndex = 76;
			this.card36PictureBox.TabStop = false;
			this.card36PictureBox.Tag = "36";
			this.card36PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card36PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card36PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card35PictureBox
			// 
			this.card35PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card35PictureBox.Location = new System.Drawing.Point(488, 504);
			this.card35PictureBox.Name = "card35PictureBox";
			this.card35PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card35PictureBox.TabIndex = 75;
			this.card35PictureBox.TabStop = false;
			this.card35PictureBox.Tag = "35";
			this.card35PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card35PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card35PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card32PictureBox
			// 
			this.card32PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card32PictureBox.Location = new System.Drawing.Point(422, 504);
			this.card32PictureBox.Name = "card32PictureBox";
			this.card32PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card32PictureBox.TabIndex = 72;
			this.card32PictureBox.TabStop = false;
			this.card32PictureBox.Tag = "32";
			this.card32PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card32PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card32PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card33PictureBox
			// 
			this.card33PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card33PictureBox.Location = new System.Drawing.Point(444, 504);
			this.card33PictureBox.Name = "card33PictureBox";
			this.card33PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card33PictureBox.TabIndex = 73;
			this.card33PictureBox.TabStop = false;
			this.card33PictureBox.Tag = "33";
			this.card33PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card33PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card33PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card29PictureBox
			// 
			this.card29PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card29PictureBox.Location = new System.Drawing.Point(356, 504);
			this.card29PictureBox.Name = "card29PictureBox";
			this.card29PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card29PictureBox.TabIndex = 69;
			this.card29PictureBox.TabStop = false;
			this.card29PictureBox.Tag = "29";
			this.card29PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card29PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card29PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card31PictureBox
			// 
			this.card31PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card31PictureBox.Location = new System.Drawing.Point(400, 504);
			this.card31PictureBox.Name = "card31PictureBox";
			this.card31PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card31PictureBox.TabIndex = 71;
			this.card31PictureBox.TabStop = false;
			this.card31PictureBox.Tag = "31";
			this.card31PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card31PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card31PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card30PictureBox
			// 
			this.card30PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card30PictureBox.Location = new System.Drawing.Point(378, 504);
			this.card30PictureBox.Name = "card30PictureBox";
			this.card30PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card30PictureBox.TabIndex = 70;
			this.card30PictureBox.TabStop = false;
			this.card30PictureBox.Tag = "30";
			this.card30PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card30PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card30PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card27PictureBox
			// 
			this.card27PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card27PictureBox.Location = new System.Drawing.Point(312, 504);
			this.card27PictureBox.Name = "card27PictureBox";
			this.card27PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card27PictureBox.TabIndex = 67;
			this.card27PictureBox.TabStop = false;
			this.card27PictureBox.Tag = "27";
			this.card27PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card27PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card27PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card28PictureBox
			// 
			this.card28PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card28PictureBox.Location = new System.Drawing.Point(334, 504);
			this.card28PictureBox.Name = "card28PictureBox";
			this.card28PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card28PictureBox.TabIndex = 68;
			this.card28PictureBox.TabStop = false;
			this.card28PictureBox.Tag = "28";
			this.card28PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card28PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card28PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card50PictureBox
			// 
			this.card50PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card50PictureBox.Location = new System.Drawing.Point(532, 536);
			this.card50PictureBox.Name = "card50PictureBox";
			this.card50PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card50PictureBox.TabIndex = 90;
			this.card50PictureBox.TabStop = false;
			this.card50PictureBox.Tag = "50";
			this.card50PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card50PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card50PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card52PictureBox
			// 
			this.card52PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card52PictureBox.Location = new System.Drawing.Point(576, 536);
			this.card52PictureBox.Name = "card52PictureBox";
			this.card52PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card52PictureBox.TabIndex = 92;
			this.card52PictureBox.TabStop = false;
			this.card52PictureBox.Tag = "52";
			this.card52PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card52PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card52PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card51PictureBox
			// 
			this.card51PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card51PictureBox.Location = new System.Drawing.Point(554, 536);
			this.card51PictureBox.Name = "card51PictureBox";
			this.card51PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card51PictureBox.TabIndex = 91;
			this.card51PictureBox.TabStop = false;
			this.card51PictureBox.Tag = "51";
			this.card51PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card51PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card51PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card47PictureBox
			// 
			this.card47PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card47PictureBox.Location = new System.Drawing.Point(466, 536);
			this.card47PictureBox.Name = "card47PictureBox";
			this.card47PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card47PictureBox.TabIndex = 87;
			this.card47PictureBox.TabStop = false;
			this.card47PictureBox.Tag = "47";
			this.card47PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card47PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card47PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card49PictureBox
			// 
			this.card49PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card49PictureBox.Location = new System.Drawing.Point(510, 536);
			this.card49PictureBox.Name = "card49PictureBox";
			this.card49PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card49PictureBox.TabIndex = 89;
			this.card49PictureBox.TabStop = false;
			this.card49PictureBox.Tag = "49";
			this.card49PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card49PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card49PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card48PictureBox
			// 
			this.card48PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card48PictureBox.Location = new System.Drawing.Point(488, 536);
			this.card48PictureBox.Name = "card48PictureBox";
			this.card48PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card48PictureBox.TabIndex = 88;
			this.card48PictureBox.TabStop = false;
			this.card48PictureBox.Tag = "48";
			this.card48PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card48PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card48PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card45PictureBox
			// 
			this.card45PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card45PictureBox.Location = new System.Drawing.Point(422, 536);
			this.card45PictureBox.Name = "card45PictureBox";
			this.card45PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card45PictureBox.TabIndex = 85;
			this.card45PictureBox.TabStop = false;
			this.card45PictureBox.Tag = "45";
			this.card45PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card45PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card45PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card46PictureBox
			// 
			this.card46PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card46PictureBox.Location = new System.Drawing.Point(444, 536);
			this.card46PictureBox.Name = "card46PictureBox";
			this.card46PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card46PictureBox.TabIndex = 86;
			this.card46PictureBox.TabStop = false;
			this.card46PictureBox.Tag = "46";
			this.card46PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card46PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card46PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card42PictureBox
			// 
			this.card42PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card42PictureBox.Location = new System.Drawing.Point(356, 536);
			this.card42PictureBox.Name = "card42PictureBox";
			this.card42PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card42PictureBox.TabIndex = 82;
			this.card42PictureBox.TabStop = false;
			this.card42PictureBox.Tag = "42";
			this.card42PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card42PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card42PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card44PictureBox
			// 
			this.card44PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card44PictureBox.Location = new System.Drawing.Point(400, 536);
			this.card44PictureBox.Name = "card44PictureBox";
			this.card44PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card44PictureBox.TabIndex = 84;
			this.card44PictureBox.TabStop = false;
			this.card44PictureBox.Tag = "44";
			this.card44PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card44PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card44PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card43PictureBox
			// 
			this.card43PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card43PictureBox.Location = new System.Drawing.Point(378, 536);
			this.card43PictureBox.Name = "card43PictureBox";
			this.card43PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card43PictureBox.TabIndex = 83;
			this.card43PictureBox.TabStop = false;
			this.card43PictureBox.Tag = "43";
			this.card43PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card43PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card43PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card40PictureBox
			// 
			this.card40PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card40PictureBox.Location = new System.Drawing.Point(312, 536);
			this.card40PictureBox.Name = "card40PictureBox";
			this.card40PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card40PictureBox.TabIndex = 80;
			this.card40PictureBox.TabStop = false;
			this.card40PictureBox.Tag = "40";
			this.card40PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card40PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card40PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// card41PictureBox
			// 
			this.card41PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.card41PictureBox.Location = new System.Drawing.Point(334, 536);
			this.card41PictureBox.Name = "card41PictureBox";
			this.card41PictureBox.Size = new System.Drawing.Size(22, 29);
			this.card41PictureBox.TabIndex = 81;
			this.card41PictureBox.TabStop = false;
			this.card41PictureBox.Tag = "41";
			this.card41PictureBox.MouseEnter += new System.EventHandler(this.smallCardPictureBox_MouseEnter);
			this.card41PictureBox.MouseLeave += new System.EventHandler(this.smallCardPictureBox_MouseLeave);
			this.card41PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smallCardPictureBox_MouseDown);
			// 
			// opponentsCountComboBox
			// 
			this.opponentsCountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.opponentsCountComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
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
			this.opponentsCountComboBox.Location = new System.Drawing.Point(712, 477);
			this.opponentsCountComboBox.MaxDropDownItems = 9;
			this.opponentsCountComboBox.Name = "opponentsCountComboBox";
			this.opponentsCountComboBox.Size = new System.Drawing.Size(80, 21);
			this.opponentsCountComboBox.TabIndex = 94;
			this.opponentsCountComboBox.SelectedIndexChanged += new System.EventHandler(this.opponentsCountComboBox_SelectedIndexChanged);
			// 
			// opponentsCountLabel
			// 
			this.opponentsCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponentsCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponentsCountLabel.ForeColor = System.Drawing.Color.White;
			this.opponentsCountLabel.Location = new System.Drawing.Point(608, 480);
			this.opponentsCountLabel.Name = "opponentsCountLabel";
			this.opponentsCountLabel.Size = new System.Drawing.Size(96, 17);
			this.opponentsCountLabel.TabIndex = 95;
			this.opponentsCountLabel.Text = "Opponents:";
			this.opponentsCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9TiePercentageValueLabel
			// 
			this.opponent9TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent9TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent9TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent9TiePercentageValueLabel.Location = new System.Drawing.Point(256, 200);
			this.opponent9TiePercentageValueLabel.Name = "opponent9TiePercentageValueLabel";
			this.opponent9TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9TiePercentageValueLabel.TabIndex = 140;
			this.opponent9TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent8TiePercentageValueLabel
			// 
			this.opponent8TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent8TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent8TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent8TiePercentageValueLabel.Location = new System.Drawing.Point(80, 240);
			this.opponent8TiePercentageValueLabel.Name = "opponent8TiePercentageValueLabel";
			this.opponent8TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8TiePercentageValueLabel.TabIndex = 139;
			this.opponent8TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent7TiePercentageValueLabel
			// 
			this.opponent7TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent7TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent7TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent7TiePercentageValueLabel.Location = new System.Drawing.Point(88, 392);
			this.opponent7TiePercentageValueLabel.Name = "opponent7TiePercentageValueLabel";
			this.opponent7TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7TiePercentageValueLabel.TabIndex = 138;
			this.opponent7TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent6TiePercentageValueLabel
			// 
			this.opponent6TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent6TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent6TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent6TiePercentageValueLabel.Location = new System.Drawing.Point(248, 408);
			this.opponent6TiePercentageValueLabel.Name = "opponent6TiePercentageValueLabel";
			this.opponent6TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6TiePercentageValueLabel.TabIndex = 137;
			this.opponent6TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent5TiePercentageValueLabel
			// 
			this.opponent5TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent5TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent5TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent5TiePercentageValueLabel.Location = new System.Drawing.Point(568, 402);
			this.opponent5TiePercentageValueLabel.Name = "opponent5TiePercentageValueLabel";
			this.opponent5TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5TiePercentageValueLabel.TabIndex = 136;
			this.opponent5TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent4TiePercentageValueLabel
			// 
			this.opponent4TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent4TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent4TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent4TiePercentageValueLabel.Location = new System.Drawing.Point(704, 384);
			this.opponent4TiePercentageValueLabel.Name = "opponent4TiePercentageValueLabel";
			this.opponent4TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4TiePercentageValueLabel.TabIndex = 135;
			this.opponent4TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent3TiePercentageValueLabel
			// 
			this.opponent3TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent3TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent3TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent3TiePercentageValueLabel.Location = new System.Drawing.Point(704, 232);
			this.opponent3TiePercentageValueLabel.Name = "opponent3TiePercentageValueLabel";
			this.opponent3TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3TiePercentageValueLabel.TabIndex = 134;
			this.opponent3TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent2TiePercentageValueLabel
			// 
			this.opponent2TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent2TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent2TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent2TiePercentageValueLabel.Location = new System.Drawing.Point(528, 200);
			this.opponent2TiePercentageValueLabel.Name = "opponent2TiePercentageValueLabel";
			this.opponent2TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2TiePercentageValueLabel.TabIndex = 133;
			this.opponent2TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1TiePercentageValueLabel
			// 
			this.opponent1TiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent1TiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent1TiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent1TiePercentageValueLabel.Location = new System.Drawing.Point(392, 200);
			this.opponent1TiePercentageValueLabel.Name = "opponent1TiePercentageValueLabel";
			this.opponent1TiePercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1TiePercentageValueLabel.TabIndex = 132;
			this.opponent1TiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1TiePercentageLabel
			// 
			this.opponent1TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent1TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent1TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent1TiePercentageLabel.Location = new System.Drawing.Point(352, 200);
			this.opponent1TiePercentageLabel.Name = "opponent1TiePercentageLabel";
			this.opponent1TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1TiePercentageLabel.TabIndex = 131;
			this.opponent1TiePercentageLabel.Text = "%Tie:";
			this.opponent1TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9WinPercentageValueLabel
			// 
			this.opponent9WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent9WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent9WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent9WinPercentageValueLabel.Location = new System.Drawing.Point(256, 184);
			this.opponent9WinPercentageValueLabel.Name = "opponent9WinPercentageValueLabel";
			this.opponent9WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9WinPercentageValueLabel.TabIndex = 130;
			this.opponent9WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent8WinPercentageValueLabel
			// 
			this.opponent8WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent8WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent8WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent8WinPercentageValueLabel.Location = new System.Drawing.Point(80, 224);
			this.opponent8WinPercentageValueLabel.Name = "opponent8WinPercentageValueLabel";
			this.opponent8WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8WinPercentageValueLabel.TabIndex = 129;
			this.opponent8WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent7WinPercentageValueLabel
			// 
			this.opponent7WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent7WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent7WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent7WinPercentageValueLabel.Location = new System.Drawing.Point(88, 376);
			this.opponent7WinPercentageValueLabel.Name = "opponent7WinPercentageValueLabel";
			this.opponent7WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7WinPercentageValueLabel.TabIndex = 128;
			this.opponent7WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent6WinPercentageValueLabel
			// 
			this.opponent6WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent6WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent6WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent6WinPercentageValueLabel.Location = new System.Drawing.Point(248, 392);
			this.opponent6WinPercentageValueLabel.Name = "opponent6WinPercentageValueLabel";
			this.opponent6WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6WinPercentageValueLabel.TabIndex = 127;
			this.opponent6WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent5WinPercentageValueLabel
			// 
			this.opponent5WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent5WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent5WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent5WinPercentageValueLabel.Location = new System.Drawing.Point(568, 386);
			this.opponent5WinPercentageValueLabel.Name = "opponent5WinPercentageValueLabel";
			this.opponent5WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5WinPercentageValueLabel.TabIndex = 126;
			this.opponent5WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent4WinPercentageValueLabel
			// 
			this.opponent4WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent4WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent4WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent4WinPercentageValueLabel.Location = new System.Drawing.Point(704, 368);
			this.opponent4WinPercentageValueLabel.Name = "opponent4WinPercentageValueLabel";
			this.opponent4WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4WinPercentageValueLabel.TabIndex = 125;
			this.opponent4WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent3WinPercentageValueLabel
			// 
			this.opponent3WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent3WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent3WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent3WinPercentageValueLabel.Location = new System.Drawing.Point(704, 216);
			this.opponent3WinPercentageValueLabel.Name = "opponent3WinPercentageValueLabel";
			this.opponent3WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3WinPercentageValueLabel.TabIndex = 124;
			this.opponent3WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent2WinPercentageValueLabel
			// 
			this.opponent2WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent2WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent2WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent2WinPercentageValueLabel.Location = new System.Drawing.Point(528, 184);
			this.opponent2WinPercentageValueLabel.Name = "opponent2WinPercentageValueLabel";
			this.opponent2WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2WinPercentageValueLabel.TabIndex = 123;
			this.opponent2WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1WinPercentageValueLabel
			// 
			this.opponent1WinPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent1WinPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent1WinPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.opponent1WinPercentageValueLabel.Location = new System.Drawing.Point(392, 184);
			this.opponent1WinPercentageValueLabel.Name = "opponent1WinPercentageValueLabel";
			this.opponent1WinPercentageValueLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1WinPercentageValueLabel.TabIndex = 122;
			this.opponent1WinPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// opponent1WinPercentageLabel
			// 
			this.opponent1WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent1WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent1WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent1WinPercentageLabel.Location = new System.Drawing.Point(352, 184);
			this.opponent1WinPercentageLabel.Name = "opponent1WinPercentageLabel";
			this.opponent1WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent1WinPercentageLabel.TabIndex = 121;
			this.opponent1WinPercentageLabel.Text = "%Win:";
			this.opponent1WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9Card2PictureBox
			// 
			this.opponent9Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent9Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent9Card2PictureBox.Location = new System.Drawing.Point(254, 232);
			this.opponent9Card2PictureBox.Name = "opponent9Card2PictureBox";
			this.opponent9Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent9Card2PictureBox.TabIndex = 120;
			this.opponent9Card2PictureBox.TabStop = false;
			this.opponent9Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent9Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent9Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent9Card1PictureBox
			// 
			this.opponent9Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent9Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent9Card1PictureBox.Location = new System.Drawing.Point(232, 232);
			this.opponent9Card1PictureBox.Name = "opponent9Card1PictureBox";
			this.opponent9Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent9Card1PictureBox.TabIndex = 119;
			this.opponent9Card1PictureBox.TabStop = false;
			this.opponent9Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent9Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent9Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent8Card2PictureBox
			// 
			this.opponent8Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent8Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent8Card2PictureBox.Location = new System.Drawing.Point(158, 264);
			this.opponent8Card2PictureBox.Name = "opponent8Card2PictureBox";
			this.opponent8Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent8Card2PictureBox.TabIndex = 118;
			this.opponent8Card2PictureBox.TabStop = false;
			this.opponent8Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent8Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent8Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent8Card1PictureBox
			// 
			this.opponent8Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent8Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent8Card1PictureBox.Location = new System.Drawing.Point(136, 264);
			this.opponent8Card1PictureBox.Name = "opponent8Card1PictureBox";
			this.opponent8Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent8Card1PictureBox.TabIndex = 117;
			this.opponent8Card1PictureBox.TabStop = false;
			this.opponent8Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent8Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent8Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent7Card2PictureBox
			// 
			this.opponent7Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent7Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent7Card2PictureBox.Location = new System.Drawing.Point(158, 320);
			this.opponent7Card2PictureBox.Name = "opponent7Card2PictureBox";
			this.opponent7Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent7Card2PictureBox.TabIndex = 116;
			this.opponent7Card2PictureBox.TabStop = false;
			this.opponent7Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent7Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent7Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent7Card1PictureBox
			// 
			this.opponent7Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent7Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent7Card1PictureBox.Location = new System.Drawing.Point(136, 320);
			this.opponent7Card1PictureBox.Name = "opponent7Card1PictureBox";
			this.opponent7Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent7Card1PictureBox.TabIndex = 115;
			this.opponent7Card1PictureBox.TabStop = false;
			this.opponent7Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent7Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent7Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent6Card2PictureBox
			// 
			this.opponent6Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent6Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent6Card2PictureBox.Location = new System.Drawing.Point(248, 352);
			this.opponent6Card2PictureBox.Name = "opponent6Card2PictureBox";
			this.opponent6Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent6Card2PictureBox.TabIndex = 114;
			this.opponent6Card2PictureBox.TabStop = false;
			this.opponent6Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent6Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent6Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent6Card1PictureBox
			// 
			this.opponent6Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent6Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent6Card1PictureBox.Location = new System.Drawing.Point(226, 352);
			this.opponent6Card1PictureBox.Name = "opponent6Card1PictureBox";
			this.opponent6Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent6Card1PictureBox.TabIndex = 113;
			this.opponent6Card1PictureBox.TabStop = false;
			this.opponent6Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent6Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent6Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent5Card2PictureBox
			// 
			this.opponent5Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent5Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent5Card2PictureBox.Location = new System.Drawing.Point(560, 344);
			this.opponent5Card2PictureBox.Name = "opponent5Card2PictureBox";
			this.opponent5Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent5Card2PictureBox.TabIndex = 112;
			this.opponent5Card2PictureBox.TabStop = false;
			this.opponent5Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent5Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent5Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent5Card1PictureBox
			// 
			this.opponent5Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent5Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent5Card1PictureBox.Location = new System.Drawing.Point(538, 344);
			this.opponent5Card1PictureBox.Name = "opponent5Card1PictureBox";
			this.opponent5Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent5Card1PictureBox.TabIndex = 111;
			this.opponent5Card1PictureBox.TabStop = false;
			this.opponent5Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent5Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent5Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent3Card2PictureBox
			// 
			this.opponent3Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent3Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent3Card2PictureBox.Location = new System.Drawing.Point(654, 264);
			this.opponent3Card2PictureBox.Name = "opponent3Card2PictureBox";
			this.opponent3Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent3Card2PictureBox.TabIndex = 108;
			this.opponent3Card2PictureBox.TabStop = false;
			this.opponent3Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent3Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent3Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent3Card1PictureBox
			// 
			this.opponent3Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent3Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent3Card1PictureBox.Location = new System.Drawing.Point(632, 264);
			this.opponent3Card1PictureBox.Name = "opponent3Card1PictureBox";
			this.opponent3Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent3Card1PictureBox.TabIndex = 107;
			this.opponent3Card1PictureBox.TabStop = false;
			this.opponent3Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent3Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent3Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent2Card2PictureBox
			// 
			this.opponent2Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent2Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent2Card2PictureBox.Location = new System.Drawing.Point(528, 232);
			this.opponent2Card2PictureBox.Name = "opponent2Card2PictureBox";
			this.opponent2Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent2Card2PictureBox.TabIndex = 106;
			this.opponent2Card2PictureBox.TabStop = false;
			this.opponent2Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent2Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent2Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent2Card1PictureBox
			// 
			this.opponent2Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent2Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent2Card1PictureBox.Location = new System.Drawing.Point(506, 232);
			this.opponent2Card1PictureBox.Name = "opponent2Card1PictureBox";
			this.opponent2Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent2Card1PictureBox.TabIndex = 105;
			this.opponent2Card1PictureBox.TabStop = false;
			this.opponent2Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent2Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent2Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent1Card2PictureBox
			// 
			this.opponent1Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent1Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent1Card2PictureBox.Location = new System.Drawing.Point(392, 232);
			this.opponent1Card2PictureBox.Name = "opponent1Card2PictureBox";
			this.opponent1Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent1Card2PictureBox.TabIndex = 104;
			this.opponent1Card2PictureBox.TabStop = false;
			this.opponent1Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent1Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent1Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent1Card1PictureBox
			// 
			this.opponent1Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent1Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent1Card1PictureBox.Location = new System.Drawing.Point(370, 232);
			this.opponent1Card1PictureBox.Name = "opponent1Card1PictureBox";
			this.opponent1Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent1Card1PictureBox.TabIndex = 103;
			this.opponent1Card1PictureBox.TabStop = false;
			this.opponent1Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent1Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent1Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// simulateHandsCountLabel
			// 
			this.simulateHandsCountLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.simulateHandsCountLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.simulateHandsCountLabel.ForeColor = System.Drawing.Color.White;
			this.simulateHandsCountLabel.Location = new System.Drawing.Point(608, 507);
			this.simulateHandsCountLabel.Name = "simulateHandsCountLabel";
			this.simulateHandsCountLabel.Size = new System.Drawing.Size(99, 16);
			this.simulateHandsCountLabel.TabIndex = 96;
			this.simulateHandsCountLabel.Text = "Simulate Hands:";
			this.simulateHandsCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// handsCountNumericUpDown
			// 
			this.handsCountNumericUpDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.handsCountNumericUpDown.Increment = new System.Decimal(new int[] {
																					  1000,
																					  0,
																					  0,
																					  0});
			this.handsCountNumericUpDown.Location = new System.Drawing.Point(712, 504);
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
			this.handsCountNumericUpDown.Size = new System.Drawing.Size(80, 21);
			this.handsCountNumericUpDown.TabIndex = 97;
			this.handsCountNumericUpDown.Value = new System.Decimal(new int[] {
																				  10000,
																				  0,
																				  0,
																				  0});
			this.handsCountNumericUpDown.ValueChanged += new System.EventHandler(this.handsCountNumericUpDown_ValueChanged);
			// 
			// winPercentageLabel
			// 
			this.winPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.winPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.winPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.winPercentageLabel.Location = new System.Drawing.Point(360, 392);
			this.winPercentageLabel.Name = "winPercentageLabel";
			this.winPercentageLabel.Size = new System.Drawing.Size(48, 16);
			this.winPercentageLabel.TabIndex = 98;
			this.winPercentageLabel.Text = "%Win:";
			this.winPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// winPercentageValueLabel
			// 
			this.winPercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.winPercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.winPercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.winPercentageValueLabel.Location = new System.Drawing.Point(408, 392);
			this.winPercentageValueLabel.Name = "winPercentageValueLabel";
			this.winPercentageValueLabel.Size = new System.Drawing.Size(48, 16);
			this.winPercentageValueLabel.TabIndex = 99;
			this.winPercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// completeLabel
			// 
			this.completeLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.completeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.completeLabel.ForeColor = System.Drawing.Color.White;
			this.completeLabel.Location = new System.Drawing.Point(608, 534);
			this.completeLabel.Name = "completeLabel";
			this.completeLabel.Size = new System.Drawing.Size(96, 16);
			this.completeLabel.TabIndex = 100;
			this.completeLabel.Text = "Complete:";
			this.completeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// completeValueLabel
			// 
			this.completeValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.completeValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.completeValueLabel.ForeColor = System.Drawing.Color.White;
			this.completeValueLabel.Location = new System.Drawing.Point(712, 534);
			this.completeValueLabel.Name = "completeValueLabel";
			this.completeValueLabel.Size = new System.Drawing.Size(80, 16);
			this.completeValueLabel.TabIndex = 101;
			this.completeValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// startStopSimulationButton
			// 
			this.startStopSimulationButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.startStopSimulationButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.startStopSimulationButton.Location = new System.Drawing.Point(608, 560);
			this.startStopSimulationButton.Name = "startStopSimulationButton";
			this.startStopSimulationButton.Size = new System.Drawing.Size(64, 23);
			this.startStopSimulationButton.TabIndex = 102;
			this.startStopSimulationButton.Text = "Calculate";
			this.startStopSimulationButton.Click += new System.EventHandler(this.startStopSimulationButton_Click);
			// 
			// tiePercentageLabel
			// 
			this.tiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.tiePercentageLabel.Location = new System.Drawing.Point(360, 408);
			this.tiePercentageLabel.Name = "tiePercentageLabel";
			this.tiePercentageLabel.Size = new System.Drawing.Size(48, 16);
			this.tiePercentageLabel.TabIndex = 103;
			this.tiePercentageLabel.Text = "%Tie:";
			this.tiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tiePercentageValueLabel
			// 
			this.tiePercentageValueLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tiePercentageValueLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.tiePercentageValueLabel.ForeColor = System.Drawing.Color.White;
			this.tiePercentageValueLabel.Location = new System.Drawing.Point(408, 408);
			this.tiePercentageValueLabel.Name = "tiePercentageValueLabel";
			this.tiePercentageValueLabel.Size = new System.Drawing.Size(48, 16);
			this.tiePercentageValueLabel.TabIndex = 104;
			this.tiePercentageValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent2TiePercentageLabel
			// 
			this.opponent2TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent2TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent2TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent2TiePercentageLabel.Location = new System.Drawing.Point(488, 200);
			this.opponent2TiePercentageLabel.Name = "opponent2TiePercentageLabel";
			this.opponent2TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2TiePercentageLabel.TabIndex = 142;
			this.opponent2TiePercentageLabel.Text = "%Tie:";
			this.opponent2TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent2WinPercentageLabel
			// 
			this.opponent2WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent2WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent2WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent2WinPercentageLabel.Location = new System.Drawing.Point(488, 184);
			this.opponent2WinPercentageLabel.Name = "opponent2WinPercentageLabel";
			this.opponent2WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent2WinPercentageLabel.TabIndex = 141;
			this.opponent2WinPercentageLabel.Text = "%Win:";
			this.opponent2WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent3TiePercentageLabel
			// 
			this.opponent3TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent3TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent3TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent3TiePercentageLabel.Location = new System.Drawing.Point(664, 232);
			this.opponent3TiePercentageLabel.Name = "opponent3TiePercentageLabel";
			this.opponent3TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3TiePercentageLabel.TabIndex = 144;
			this.opponent3TiePercentageLabel.Text = "%Tie:";
			this.opponent3TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent3WinPercentageLabel
			// 
			this.opponent3WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent3WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent3WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent3WinPercentageLabel.Location = new System.Drawing.Point(664, 216);
			this.opponent3WinPercentageLabel.Name = "opponent3WinPercentageLabel";
			this.opponent3WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent3WinPercentageLabel.TabIndex = 143;
			this.opponent3WinPercentageLabel.Text = "%Win:";
			this.opponent3WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent4TiePercentageLabel
			// 
			this.opponent4TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent4TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent4TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent4TiePercentageLabel.Location = new System.Drawing.Point(664, 384);
			this.opponent4TiePercentageLabel.Name = "opponent4TiePercentageLabel";
			this.opponent4TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4TiePercentageLabel.TabIndex = 146;
			this.opponent4TiePercentageLabel.Text = "%Tie:";
			this.opponent4TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent4WinPercentageLabel
			// 
			this.opponent4WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent4WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent4WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent4WinPercentageLabel.Location = new System.Drawing.Point(664, 368);
			this.opponent4WinPercentageLabel.Name = "opponent4WinPercentageLabel";
			this.opponent4WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent4WinPercentageLabel.TabIndex = 145;
			this.opponent4WinPercentageLabel.Text = "%Win:";
			this.opponent4WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent5TiePercentageLabel
			// 
			this.opponent5TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent5TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent5TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent5TiePercentageLabel.Location = new System.Drawing.Point(528, 402);
			this.opponent5TiePercentageLabel.Name = "opponent5TiePercentageLabel";
			this.opponent5TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5TiePercentageLabel.TabIndex = 148;
			this.opponent5TiePercentageLabel.Text = "%Tie:";
			this.opponent5TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent5WinPercentageLabel
			// 
			this.opponent5WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent5WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent5WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent5WinPercentageLabel.Location = new System.Drawing.Point(528, 386);
			this.opponent5WinPercentageLabel.Name = "opponent5WinPercentageLabel";
			this.opponent5WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent5WinPercentageLabel.TabIndex = 147;
			this.opponent5WinPercentageLabel.Text = "%Win:";
			this.opponent5WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent6TiePercentageLabel
			// 
			this.opponent6TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent6TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent6TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent6TiePercentageLabel.Location = new System.Drawing.Point(208, 408);
			this.opponent6TiePercentageLabel.Name = "opponent6TiePercentageLabel";
			this.opponent6TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6TiePercentageLabel.TabIndex = 152;
			this.opponent6TiePercentageLabel.Text = "%Tie:";
			this.opponent6TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent6WinPercentageLabel
			// 
			this.opponent6WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent6WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent6WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent6WinPercentageLabel.Location = new System.Drawing.Point(208, 392);
			this.opponent6WinPercentageLabel.Name = "opponent6WinPercentageLabel";
			this.opponent6WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent6WinPercentageLabel.TabIndex = 151;
			this.opponent6WinPercentageLabel.Text = "%Win:";
			this.opponent6WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent7TiePercentageLabel
			// 
			this.opponent7TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent7TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent7TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent7TiePercentageLabel.Location = new System.Drawing.Point(48, 392);
			this.opponent7TiePercentageLabel.Name = "opponent7TiePercentageLabel";
			this.opponent7TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7TiePercentageLabel.TabIndex = 154;
			this.opponent7TiePercentageLabel.Text = "%Tie:";
			this.opponent7TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent7WinPercentageLabel
			// 
			this.opponent7WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent7WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent7WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent7WinPercentageLabel.Location = new System.Drawing.Point(48, 376);
			this.opponent7WinPercentageLabel.Name = "opponent7WinPercentageLabel";
			this.opponent7WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent7WinPercentageLabel.TabIndex = 153;
			this.opponent7WinPercentageLabel.Text = "%Win:";
			this.opponent7WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent8TiePercentageLabel
			// 
			this.opponent8TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent8TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent8TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent8TiePercentageLabel.Location = new System.Drawing.Point(40, 240);
			this.opponent8TiePercentageLabel.Name = "opponent8TiePercentageLabel";
			this.opponent8TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8TiePercentageLabel.TabIndex = 156;
			this.opponent8TiePercentageLabel.Text = "%Tie:";
			this.opponent8TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent8WinPercentageLabel
			// 
			this.opponent8WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent8WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent8WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent8WinPercentageLabel.Location = new System.Drawing.Point(40, 224);
			this.opponent8WinPercentageLabel.Name = "opponent8WinPercentageLabel";
			this.opponent8WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent8WinPercentageLabel.TabIndex = 155;
			this.opponent8WinPercentageLabel.Text = "%Win:";
			this.opponent8WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9TiePercentageLabel
			// 
			this.opponent9TiePercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent9TiePercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.opponent9TiePercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent9TiePercentageLabel.Location = new System.Drawing.Point(216, 200);
			this.opponent9TiePercentageLabel.Name = "opponent9TiePercentageLabel";
			this.opponent9TiePercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9TiePercentageLabel.TabIndex = 158;
			this.opponent9TiePercentageLabel.Text = "%Tie:";
			this.opponent9TiePercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent9WinPercentageLabel
			// 
			this.opponent9WinPercentageLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.opponent9WinPercentageLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.opponent9WinPercentageLabel.ForeColor = System.Drawing.Color.White;
			this.opponent9WinPercentageLabel.Location = new System.Drawing.Point(216, 184);
			this.opponent9WinPercentageLabel.Name = "opponent9WinPercentageLabel";
			this.opponent9WinPercentageLabel.Size = new System.Drawing.Size(40, 16);
			this.opponent9WinPercentageLabel.TabIndex = 157;
			this.opponent9WinPercentageLabel.Text = "%Win:";
			this.opponent9WinPercentageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// opponent4Card2PictureBox
			// 
			this.opponent4Card2PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent4Card2PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent4Card2PictureBox.Location = new System.Drawing.Point(654, 320);
			this.opponent4Card2PictureBox.Name = "opponent4Card2PictureBox";
			this.opponent4Card2PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent4Card2PictureBox.TabIndex = 110;
			this.opponent4Card2PictureBox.TabStop = false;
			this.opponent4Card2PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent4Card2PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent4Card2PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// opponent4Card1PictureBox
			// 
			this.opponent4Card1PictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.opponent4Card1PictureBox.ContextMenu = this.contextMenuSelectCard;
			this.opponent4Card1PictureBox.Location = new System.Drawing.Point(632, 320);
			this.opponent4Card1PictureBox.Name = "opponent4Card1PictureBox";
			this.opponent4Card1PictureBox.Size = new System.Drawing.Size(22, 29);
			this.opponent4Card1PictureBox.TabIndex = 109;
			this.opponent4Card1PictureBox.TabStop = false;
			this.opponent4Card1PictureBox.MouseEnter += new System.EventHandler(this.opponentCardPictureBox_MouseEnter);
			this.opponent4Card1PictureBox.MouseLeave += new System.EventHandler(this.opponentCardPictureBox_MouseLeave);
			this.opponent4Card1PictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.opponentCardPictureBox_MouseDown);
			// 
			// yourHandLabel
			// 
			this.yourHandLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.yourHandLabel.ForeColor = System.Drawing.Color.White;
			this.yourHandLabel.Location = new System.Drawing.Point(372, 333);
			this.yourHandLabel.Name = "yourHandLabel";
			this.yourHandLabel.Size = new System.Drawing.Size(64, 16);
			this.yourHandLabel.TabIndex = 159;
			this.yourHandLabel.Text = "Your Hand";
			this.yourHandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// dropCardLabel
			// 
			this.dropCardLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.dropCardLabel.ForeColor = System.Drawing.Color.White;
			this.dropCardLabel.Location = new System.Drawing.Point(128, 480);
			this.dropCardLabel.Name = "dropCardLabel";
			this.dropCardLabel.Size = new System.Drawing.Size(368, 16);
			this.dropCardLabel.TabIndex = 160;
			this.dropCardLabel.Text = "Drag and Drop the cards into the desired location";
			this.dropCardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// helpButton
			// 
			this.helpButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.helpButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.helpButton.Location = new System.Drawing.Point(752, 560);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(40, 23);
			this.helpButton.TabIndex = 161;
			this.helpButton.Text = "Help";
			this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
			// 
			// leftAxWebBrowser
			// 
			this.leftAxWebBrowser.Enabled = true;
			this.leftAxWebBrowser.Location = new System.Drawing.Point(81, 19);
			this.leftAxWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("leftAxWebBrowser.OcxState")));
			this.leftAxWebBrowser.Size = new System.Drawing.Size(236, 63);
			this.leftAxWebBrowser.TabIndex = 162;
			// 
			// rightAxWebBrowser
			// 
			this.rightAxWebBrowser.Enabled = true;
			this.rightAxWebBrowser.Location = new System.Drawing.Point(486, 19);
			this.rightAxWebBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("rightAxWebBrowser.OcxState")));
			this.rightAxWebBrowser.Size = new System.Drawing.Size(236, 63);
			this.rightAxWebBrowser.TabIndex = 163;
			// 
			// OfflineCalculatorForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(800, 598);
			this.Controls.Add(this.rightAxWebBrowser);
			this.Controls.Add(this.leftAxWebBrowser);
			this.Controls.Add(this.helpButton);
			this.Controls.Add(this.dropCardLabel);
			this.Controls.Add(this.yourHandLabel);
			this.Controls.Add(this.opponent9TiePercentageLabel);
			this.Controls.Add(this.opponent9WinPercentageLabel);
			this.Controls.Add(this.opponent8TiePercentageLabel);
			this.Controls.Add(this.opponent8WinPercentageLabel);
			this.Controls.Add(this.opponent7TiePercentageLabel);
			this.Controls.Add(this.opponent7WinPercentageLabel);
			this.Controls.Add(this.opponent6TiePercentageLabel);
			this.Controls.Add(this.opponent6WinPercentageLabel);
			this.Controls.Add(this.opponent5TiePercentageLabel);
			this.Controls.Add(this.opponent5WinPercentageLabel);
			this.Controls.Add(this.opponent4TiePercentageLabel);
			this.Controls.Add(this.opponent4WinPercentageLabel);
			this.Controls.Add(this.opponent3TiePercentageLabel);
			this.Controls.Add(this.opponent3WinPercentageLabel);
			this.Controls.Add(this.opponent2TiePercentageLabel);
			this.Controls.Add(this.opponent2WinPercentageLabel);
			this.Controls.Add(this.tiePercentageLabel);
			this.Controls.Add(this.tiePercentageValueLabel);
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
			this.Controls.Add(this.clearAllButton);
			this.Controls.Add(this.pictureBoxPreflopCard2);
			this.Controls.Add(this.pictureBoxPreflopCard1);
			this.Controls.Add(this.pictureBoxRiverCard);
			this.Controls.Add(this.pictureBoxTurnCard);
			this.Controls.Add(this.pictureBoxFlopCard3);
			this.Controls.Add(this.pictureBoxFlopCard2);
			this.Controls.Add(this.pictureBoxFlopCard1);
			this.Controls.Add(this.winPercentageLabel);
			this.Controls.Add(this.winPercentageValueLabel);
			this.Controls.Add(this.startStopSimulationButton);
			this.Controls.Add(this.completeValueLabel);
			this.Controls.Add(this.completeLabel);
			this.Controls.Add(this.simulateHandsCountLabel);
			this.Controls.Add(this.handsCountNumericUpDown);
			this.Controls.Add(this.opponent4Card2PictureBox);
			this.Controls.Add(this.opponent4Card1PictureBox);
			this.Controls.Add(this.opponent3Card2PictureBox);
			this.Controls.Add(this.opponent3Card1PictureBox);
			this.Controls.Add(this.opponent2Card2PictureBox);
			this.Controls.Add(this.opponent2Card1PictureBox);
			this.Controls.Add(this.opponent1Card2PictureBox);
			this.Controls.Add(this.opponent1Card1PictureBox);
			this.Controls.Add(this.opponentsCountComboBox);
			this.Controls.Add(this.opponentsCountLabel);
			this.Controls.Add(this.opponent9Card2PictureBox);
			this.Controls.Add(this.opponent9Card1PictureBox);
			this.Controls.Add(this.opponent8Card2PictureBox);
			this.Controls.Add(this.opponent8Card1PictureBox);
			this.Controls.Add(this.opponent7Card2PictureBox);
			this.Controls.Add(this.opponent7Card1PictureBox);
			this.Controls.Add(this.opponent6Card2PictureBox);
			this.Controls.Add(this.opponent6Card1PictureBox);
			this.Controls.Add(this.opponent5Card2PictureBox);
			this.Controls.Add(this.opponent5Card1PictureBox);
			this.Controls.Add(this.opponent9TiePercentageValueLabel);
			this.Controls.Add(this.opponent8TiePercentageValueLabel);
			this.Controls.Add(this.opponent7TiePercentageValueLabel);
			this.Controls.Add(this.opponent6TiePercentageValueLabel);
			this.Controls.Add(this.opponent5TiePercentageValueLabel);
			this.Controls.Add(this.opponent4TiePercentageValueLabel);
			this.Controls.Add(this.opponent3TiePercentageValueLabel);
			this.Controls.Add(this.opponent2TiePercentageValueLabel);
			this.Controls.Add(this.opponent1TiePercentageValueLabel);
			this.Controls.Add(this.opponent1TiePercentageLabel);
			this.Controls.Add(this.opponent9WinPercentageValueLabel);
			this.Controls.Add(this.opponent8WinPercentageValueLabel);
			this.Controls.Add(this.opponent7WinPercentageValueLabel);
			this.Controls.Add(this.opponent6WinPercentageValueLabel);
			this.Controls.Add(this.opponent5WinPercentageValueLabel);
			this.Controls.Add(this.opponent4WinPercentageValueLabel);
			this.Controls.Add(this.opponent3WinPercentageValueLabel);
			this.Controls.Add(this.opponent2WinPercentageValueLabel);
			this.Controls.Add(this.opponent1WinPercentageValueLabel);
			this.Controls.Add(this.opponent1WinPercentageLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(752, 560);
			this.Name = "OfflineCalculatorForm";
			this.Text = "Hold\'em Poker Calculator";
			this.Load += new System.EventHandler(this.OfflineCalculatorForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.handsCountNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leftAxWebBrowser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rightAxWebBrowser)).EndInit();
			this.ResumeLayout(false);

		}
	}
}

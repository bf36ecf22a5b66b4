/*
 * Sets up a hold'em odds calculator window built from designer controls: seven hand and board card
 * boxes, 52 deck card boxes, eighteen opponent card boxes, a context menu with one item per card,
 * and win and tie labels for the player and nine opponent seats. The constructor runs
 * InitializeComponent first, then gathers those controls into arrays so handlers can reach a box,
 * menu item or label by index instead of by field name. It also loads two cursors, creates a
 * CardControl and routes its capture and mouse events to this form, and wraps the NotifyCallback
 * method in a delegate. Dispose releases the designer's component container only when one exists.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxSHDocVw;

using PokerProfile;

namespace PokerUI
{
	public partial class OfflineCalculatorForm : System.Windows.Forms.Form
	{
		//Path to the small cards faces
		private const string SmallCardsFacesPath = @"Images/CardsFaces";

		//Path to background image
		private const string BackgroundFilePath = @"Images\calculatorbg.png";

		//Path to big cards faces
		private const string CardsFacesPath = @"CardsFaces";

		//Path to the cursors
		private const string CursorsPath = @"Cursors";

		#region Designer

		/// <summary>
		/// The seven hand and board boxes fill the first seven slots of allCardsPictureBoxes in the
		/// order preflop 1, preflop 2, flop 1 to 3, turn, river, which is not their declaration
		/// order.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBoxFlopCard1;
		private System.Windows.Forms.PictureBox pictureBoxFlopCard2;
		private System.Windows.Forms.PictureBox pictureBoxFlopCard3;
		private System.Windows.Forms.PictureBox pictureBoxTurnCard;
		private System.Windows.Forms.PictureBox pictureBoxRiverCard;
		private System.Windows.Forms.PictureBox pictureBoxPreflopCard1;
		private System.Windows.Forms.PictureBox pictureBoxPreflopCard2;

		/// <summary>
		/// The large faces and deck image stay null here, because the constructor does not load
		/// them.
		/// </summary>
		private System.Drawing.Image[] cardsFaces = null;
		private System.Drawing.Image cardDeck = null;
		
		/// <summary>
		/// The constructor gives smallCardsFaces 52 slots, and each slot stays null until an image
		/// is assigned.
		/// </summary>
		private System.Drawing.Image[] smallCardsFaces = null;
		private System.Drawing.Image smallCardDeck = null;

		/// <summary>
		/// Defaults to false, and the constructor does not set it.
		/// </summary>
		private bool fourColor;
		private System.Windows.Forms.ContextMenu contextMenuSelectCard;
		/// <summary>
		/// The thirteen rank-only items and the clear items are not put into cardsMenuItems. Only
		/// the suit-and-rank items declared below are.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemAces;
		private System.Windows.Forms.MenuItem menuItemKings;
		private System.Windows.Forms.MenuItem menuItemQueens;
		private System.Windows.Forms.MenuItem menuItemJacks;
		private System.Windows.Forms.MenuItem menuItemTens;
		private System.Windows.Forms.MenuItem menuItemNines;
		private System.Windows.Forms.MenuItem menuItemEights;
		private System.Windows.Forms.MenuItem menuItemSevens;
		private System.Windows.Forms.MenuItem menuItemSixs;
		private System.Windows.Forms.MenuItem menuItemFives;
		private System.Windows.Forms.MenuItem menuItemFours;
		private System.Windows.Forms.MenuItem menuItemThrees;
		private System.Windows.Forms.MenuItem menuItemTwos;
		private System.Windows.Forms.MenuItem menuItemClear;
		private System.Windows.Forms.MenuItem menuItemClearAll;
		private System.Windows.Forms.MenuItem menuItemSeparator;
		/// <summary>
		/// Some of these names end in "Queens" and others in "Queen". The constructor refers to
		/// each one by its exact name, so a rename has to change both places.
		/// </summary>
		private System.Windows.Forms.MenuItem menuItemClubsAce;
		private System.Windows.Forms.MenuItem menuItemDiamondsAce;
		private System.Windows.Forms.MenuItem menuItemHeartsAce;
		private System.Windows.Forms.MenuItem menuItemSpadesAce;
		private System.Windows.Forms.MenuItem menuItemClubsKing;
		private System.Windows.Forms.MenuItem menuItemDiamondsKing;
		private System.Windows.Forms.MenuItem menuItemHeartsKing;
		private System.Windows.Forms.MenuItem menuItemSpadesKing;
		private System.Windows.Forms.MenuItem menuItemClubsQueens;
		private System.Windows.Forms.MenuItem menuItemDiamondsQueen;
		private System.Windows.Forms.MenuItem menuItemHeartsQueens;
		private System.Windows.Forms.MenuItem menuItemSpadesQueens;
		private System.Windows.Forms.MenuItem menuItemClubsJack;
		private System.Windows.Forms.MenuItem menuItemDiamondsJack;
		private System.Windows.Forms.MenuItem menuItemHeartsJack;
		private System.Windows.Forms.MenuItem menuItemSpadesJack;
		private System.Windows.Forms.MenuItem menuItemClubsTen;
		private System.Windows.Forms.MenuItem menuItemDiamondsTen;
		private System.Windows.Forms.MenuItem menuItemHeartsTen;
		private System.Windows.Forms.MenuItem menuItemSpadesTen;
		private System.Windows.Forms.MenuItem menuItemClubsNine;
		private System.Windows.Forms.MenuItem menuItemDiamondsNine;
		private System.Windows.Forms.MenuItem menuItemHeartsNine;
		private System.Windows.Forms.MenuItem menuItemSpadesNine;
		private System.Windows.Forms.MenuItem menuItemClubsEight;
		private System.Windows.Forms.MenuItem menuItemDiamondsEight;
		private System.Windows.Forms.MenuItem menuItemHeartsEight;
		private System.Windows.Forms.MenuItem menuItemSpadesEight;
		private System.Windows.Forms.MenuItem menuItemClubsSeven;
		private System.Windows.Forms.MenuItem menuItemDiamondsSeven;
		private System.Windows.Forms.MenuItem menuItemHeartsSeven;
		private System.Windows.Forms.MenuItem menuItemSpadesSeven;
		private System.Windows.Forms.MenuItem menuItemClubsSix;
		private System.Windows.Forms.MenuItem menuItemDiamondsSix;
		private System.Windows.Forms.MenuItem menuItemHeartsSix;
		private System.Windows.Forms.MenuItem menuItemSpadesSix;
		private System.Windows.Forms.MenuItem menuItemClubsFive;
		private System.Windows.Forms.MenuItem menuItemDiamondsFive;
		private System.Windows.Forms.MenuItem menuItemHeartsFive;
		private System.Windows.Forms.MenuItem menuItemSpadesFive;
		private System.Windows.Forms.MenuItem menuItemClubsFour;
		private System.Windows.Forms.MenuItem menuItemDiamondsFour;
		private System.Windows.Forms.MenuItem menuItemHeartsFour;
		private System.Windows.Forms.MenuItem menuItemSpadesFour;
		private System.Windows.Forms.MenuItem menuItemClubsThree;
		private System.Windows.Forms.MenuItem menuItemDiamondsThree;
		private System.Windows.Forms.MenuItem menuItemHeartsThree;
		private System.Windows.Forms.MenuItem menuItemSpadesThree;
		private System.Windows.Forms.MenuItem menuItemClubsTwo;
		private System.Windows.Forms.MenuItem menuItemDiamondsTwo;
		private System.Windows.Forms.MenuItem menuItemHeartsTwo;
		private System.Windows.Forms.MenuItem menuItemSpadesTwo;
		/// <summary>
		/// Holds 52 items in suit order spades, clubs, diamonds, hearts, with ranks two to ace
		/// inside each suit. The index is 13 * suit + (rank - 2), so the ace of hearts is 3 * 13 +
		/// 12 = 51 and the two of spades is 0.
		/// </summary>
		private System.Windows.Forms.MenuItem[] cardsMenuItems;
		/// <summary>
		/// Starts null, and the constructor does not assign it.
		/// </summary>
		private System.Windows.Forms.PictureBox popupMenuTargetPictureBox;
		private System.Windows.Forms.Button clearAllButton;
		/// <summary>
		/// These are declared out of numeric order. The constructor's array puts them back in
		/// order, so index i holds card(i+1)PictureBox, for example index 0 holds card1PictureBox
		/// and index 51 holds card52PictureBox.
		/// </summary>
		private System.Windows.Forms.PictureBox card1PictureBox;
		private System.Windows.Forms.PictureBox card2PictureBox;
		private System.Windows.Forms.PictureBox card3PictureBox;
		private System.Windows.Forms.PictureBox card5PictureBox;
		private System.Windows.Forms.PictureBox card4PictureBox;
		private System.Windows.Forms.PictureBox card8PictureBox;
		private System.Windows.Forms.PictureBox card10PictureBox;
		private System.Windows.Forms.PictureBox card9PictureBox;
		private System.Windows.Forms.PictureBox card6PictureBox;
		private System.Windows.Forms.PictureBox card7PictureBox;
		private System.Windows.Forms.PictureBox card11PictureBox;
		private System.Windows.Forms.PictureBox card13PictureBox;
		private System.Windows.Forms.PictureBox card12PictureBox;
		private System.Windows.Forms.PictureBox card24PictureBox;
		private System.Windows.Forms.PictureBox card26PictureBox;
		private System.Windows.Forms.PictureBox card25PictureBox;
		private System.Windows.Forms.PictureBox card21PictureBox;
		private System.Windows.Forms.PictureBox card23PictureBox;
		private System.Windows.Forms.PictureBox card22PictureBox;
		private System.Windows.Forms.PictureBox card19PictureBox;
		private System.Windows.Forms.PictureBox card20PictureBox;
		private System.Windows.Forms.PictureBox card16PictureBox;
		private System.Windows.Forms.PictureBox card18PictureBox;
		private System.Windows.Forms.PictureBox card17PictureBox;
		private System.Windows.Forms.PictureBox card14PictureBox;
		private System.Windows.Forms.PictureBox card15PictureBox;
		private System.Windows.Forms.PictureBox card37PictureBox;
		private System.Windows.Forms.PictureBox card39PictureBox;
		private System.Windows.Forms.PictureBox card38PictureBox;
		private System.Windows.Forms.PictureBox card34PictureBox;
		private System.Windows.Forms.PictureBox card36PictureBox;
		private System.Windows.Forms.PictureBox card35PictureBox;
		private System.Windows.Forms.PictureBox card32PictureBox;
		private System.Windows.Forms.PictureBox card33PictureBox;
		private System.Windows.Forms.PictureBox card29PictureBox;
		private System.Windows.Forms.PictureBox card31PictureBox;
		private System.Windows.Forms.PictureBox card30PictureBox;
		private System.Windows.Forms.PictureBox card27PictureBox;
		private System.Windows.Forms.PictureBox card28PictureBox;
		private System.Windows.Forms.PictureBox card50PictureBox;
		private System.Windows.Forms.PictureBox card52PictureBox;
		private System.Windows.Forms.PictureBox card51PictureBox;
		private System.Windows.Forms.PictureBox card47PictureBox;
		private System.Windows.Forms.PictureBox card49PictureBox;
		private System.Windows.Forms.PictureBox card48PictureBox;
		private System.Windows.Forms.PictureBox card45PictureBox;
		private System.Windows.Forms.PictureBox card46PictureBox;
		private System.Windows.Forms.PictureBox card42PictureBox;
		private System.Windows.Forms.PictureBox card44PictureBox;
		private System.Windows.Forms.PictureBox card43PictureBox;
		private System.Windows.Forms.PictureBox card40PictureBox;
		private System.Windows.Forms.PictureBox card41PictureBox;
		/// <summary>
		/// Holds 52 boxes, the same count as cardsMenuItems, so one index in the range 0 to 51 fits
		/// both arrays.
		/// </summary>
		private System.Windows.Forms.PictureBox[] cardsPictureBoxes; 

		/// <summary>
		/// Two boxes per seat for nine seats, 18 in all. Seat s card c sits at 2 * (s - 1) + (c -
		/// 1), so opponent 4 card 2 is index 7.
		/// </summary>
		private System.Windows.Forms.PictureBox[] opponentsCardsPictureBoxes;
		/// <summary>
		/// Has 7 + 52 + 18 = 77 slots: 0 to 6 for hand and board, 7 to 58 for the deck boxes, and
		/// 59 to 76 for opponents. Deck index i maps to i + 7, and opponent index j maps to j + 59.
		/// </summary>
		private System.Windows.Forms.PictureBox[] allCardsPictureBoxes;
		/// <summary>
		/// Both cursors are loaded by LoadCursor during construction, from "hand.cur" and
		/// "movehand.cur".
		/// </summary>
		private System.Windows.Forms.Cursor handCursor;
		private System.Windows.Forms.Cursor moveHandCursor;

		/// <summary>
		/// Created in the constructor, and its CaptureChanged, MouseUp and MouseMove events go to
		/// this form's handlers.
		/// </summary>
		private CardControl cardControl;

		/// <summary>
		/// Each of these four arrays holds nine labels in seat order, so seat s is at index s - 1.
		/// </summary>
		private TransparentLabel[] opponentsWinPercentageValueLabels;
		private TransparentLabel[] opponentsTiePercentageValueLabels;
		private TransparentLabel[] opponentsWinPercentageLabels;
		private TransparentLabel[] opponentsTiePercentageLabels;

		#endregion

		/// <summary>
		/// The designer container. Dispose touches it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Starts at (-1,-1) instead of the default (0,0), so the starting value differs from the
		/// top-left point.
		/// </summary>
		private System.Drawing.Point capturePoint = new System.Drawing.Point(-1,-1);
		private System.Windows.Forms.Control controlFromPoint = null;

		/// <summary>
		/// The constructor sets this to -1. That value lies outside every index of the 52-card
		/// arrays, unlike the default 0, which is the first card slot.
		/// </summary>
		private int moveCardId;

		private TransparentLabel completeLabel;
		private TransparentLabel completeValueLabel;
		private TransparentLabel simulateHandsCountLabel;
		private TransparentLabel opponentsCountLabel;
		private System.Windows.Forms.Button startStopSimulationButton;
		private System.Windows.Forms.PictureBox opponent1Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent1Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent2Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent2Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent3Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent3Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent5Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent5Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent6Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent6Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent7Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent7Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent8Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent8Card1PictureBox;
		private System.Windows.Forms.PictureBox opponent9Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent9Card1PictureBox;
		private System.Windows.Forms.ComboBox opponentsCountComboBox;
		/// <summary>
		/// Starts null, and the constructor does not assign it.
		/// </summary>
		private System.Windows.Forms.PictureBox sourcePictureBox;
		/// <summary>
		/// Holds the delegate built around the NotifyCallback method. Keeping it in a field means
		/// the same delegate object stays reachable for as long as the form does.
		/// </summary>
		private NotifyCallback notifyCallback;

		private TransparentLabel winPercentageLabel;
		private TransparentLabel winPercentageValueLabel;
		/// <summary>
		/// The value labels are declared from seat 9 down to seat 1. The constructor's arrays
		/// reorder them from 1 to 9.
		/// </summary>
		private TransparentLabel opponent9WinPercentageValueLabel;
		private TransparentLabel opponent8WinPercentageValueLabel;
		private TransparentLabel opponent7WinPercentageValueLabel;
		private TransparentLabel opponent6WinPercentageValueLabel;
		private TransparentLabel opponent5WinPercentageValueLabel;
		private TransparentLabel opponent4WinPercentageValueLabel;
		private TransparentLabel opponent3WinPercentageValueLabel;
		private TransparentLabel opponent2WinPercentageValueLabel;
		private TransparentLabel opponent1WinPercentageValueLabel;
		private TransparentLabel opponent9TiePercentageValueLabel;
		private TransparentLabel opponent8TiePercentageValueLabel;
		private TransparentLabel opponent7TiePercentageValueLabel;
		private TransparentLabel opponent6TiePercentageValueLabel;
		private TransparentLabel opponent5TiePercentageValueLabel;
		private TransparentLabel opponent4TiePercentageValueLabel;
		private TransparentLabel opponent3TiePercentageValueLabel;
		private TransparentLabel opponent2TiePercentageValueLabel;
		private TransparentLabel opponent1TiePercentageValueLabel;
		private TransparentLabel tiePercentageLabel;
		private TransparentLabel tiePercentageValueLabel;
		private TransparentLabel opponent1TiePercentageLabel;
		private TransparentLabel opponent1WinPercentageLabel;
		private TransparentLabel opponent2WinPercentageLabel;
		private TransparentLabel opponent3WinPercentageLabel;
		private TransparentLabel opponent4WinPercentageLabel;
		private TransparentLabel opponent5WinPercentageLabel;
		private TransparentLabel opponent6WinPercentageLabel;
		private TransparentLabel opponent7WinPercentageLabel;
		private TransparentLabel opponent8WinPercentageLabel;
		private TransparentLabel opponent9WinPercentageLabel;
		private TransparentLabel opponent2TiePercentageLabel;
		private TransparentLabel opponent3TiePercentageLabel;
		private TransparentLabel opponent4TiePercentageLabel;
		private TransparentLabel opponent5TiePercentageLabel;
		private TransparentLabel opponent6TiePercentageLabel;
		private TransparentLabel opponent7TiePercentageLabel;
		private TransparentLabel opponent8TiePercentageLabel;
		private TransparentLabel opponent9TiePercentageLabel;
		/// <summary>
		/// Opponent 4's boxes are declared apart from the other seats, but they still land at
		/// indices 6 and 7 of opponentsCardsPictureBoxes.
		/// </summary>
		private System.Windows.Forms.PictureBox opponent4Card2PictureBox;
		private System.Windows.Forms.PictureBox opponent4Card1PictureBox;
		private TransparentLabel yourHandLabel;
		private TransparentLabel dropCardLabel;
		private System.Windows.Forms.Button helpButton;
		/// <summary>
		/// Starts false, and the constructor does not change it.
		/// </summary>
		private bool simulation = false;
		/// <summary>
		/// Two ActiveX web browser controls from the AxSHDocVw wrapper.
		/// </summary>
		private AxSHDocVw.AxWebBrowser leftAxWebBrowser;
		private AxSHDocVw.AxWebBrowser rightAxWebBrowser;
		private System.Windows.Forms.NumericUpDown handsCountNumericUpDown;

		/// <summary>
		/// Builds the controls, then what the handlers read: the boxes and menu items by card id
		/// (spades, clubs, diamonds, hearts, each two to ace), the opponents' boxes and labels by
		/// seat, the dragged card, the cursors and the simulation's callback.
		/// </summary>
		public OfflineCalculatorForm()
		{
			// Must run first: until InitializeComponent creates the controls, every control field
			// is null, and the arrays built below would capture those nulls.
			InitializeComponent();

			// Only the small faces array is sized here, with 52 empty slots. The large faces array
			// stays null.
			smallCardsFaces = new Image[52];
			// Lists the boxes in numeric order regardless of the order the fields are declared in.
			cardsPictureBoxes = new PictureBox[] {
				card1PictureBox, card2PictureBox, card3PictureBox, card4PictureBox, card5PictureBox, card6PictureBox, card7PictureBox, card8PictureBox, card9PictureBox, card10PictureBox, card11PictureBox, card12PictureBox, card13PictureBox,
				card14PictureBox, card15PictureBox, card16PictureBox, card17PictureBox, card18PictureBox, card19PictureBox, card20PictureBox, card21PictureBox, card22PictureBox, card23PictureBox, card24PictureBox, card25PictureBox, card26PictureBox,
				card27PictureBox, card28PictureBox, card29PictureBox, card30PictureBox, card31PictureBox, card32PictureBox, card33PictureBox, card34PictureBox, card35PictureBox, card36PictureBox, card37PictureBox, card38PictureBox, card39PictureBox,
				card40PictureBox, card41PictureBox, card42PictureBox, card43PictureBox, card44PictureBox, card45PictureBox, card46PictureBox, card47PictureBox, card48PictureBox, card49PictureBox, card50PictureBox, card51PictureBox, card52PictureBox};
			// Pairs each seat's first and second card, for seats 1 to 9 in order.
			opponentsCardsPictureBoxes = new PictureBox[] {
				opponent1Card1PictureBox, opponent1Card2PictureBox, opponent2Card1PictureBox, opponent2Card2PictureBox, opponent3Card1PictureBox, opponent3Card2PictureBox,
				opponent4Card1PictureBox, opponent4Card2PictureBox, opponent5Card1PictureBox, opponent5Card2PictureBox, opponent6Card1PictureBox, opponent6Card2PictureBox,
				opponent7Card1PictureBox, opponent7Card2PictureBox, opponent8Card1PictureBox, opponent8Card2PictureBox, opponent9Card1PictureBox, opponent9Card2PictureBox};
			// Sized from the other two arrays, so adding a box to either of them grows this one to
			// match.
			allCardsPictureBoxes = new PictureBox[7 + cardsPictureBoxes.Length + opponentsCardsPictureBoxes.Length];
			// A temporary array fixes the hand-and-board order before it is copied into slots 0 to
			// 6.
			new PictureBox[] {pictureBoxPreflopCard1, pictureBoxPreflopCard2, pictureBoxFlopCard1, pictureBoxFlopCard2,
				pictureBoxFlopCard3, pictureBoxTurnCard, pictureBoxRiverCard}.CopyTo(allCardsPictureBoxes, 0);
			// The deck boxes start right after the seven hand-and-board slots.
			cardsPictureBoxes.CopyTo(allCardsPictureBoxes, 7);
			// Opponent boxes start after the deck, at 7 + 52 = 59.
			opponentsCardsPictureBoxes.CopyTo(allCardsPictureBoxes, 7 + cardsPictureBoxes.Length);
			// Each line is one suit, two to ace, in the order spades, clubs, diamonds, hearts.
			cardsMenuItems = new MenuItem[] {
				menuItemSpadesTwo, menuItemSpadesThree, menuItemSpadesFour, menuItemSpadesFive, menuItemSpadesSix, menuItemSpadesSeven, menuItemSpadesEight, menuItemSpadesNine, menuItemSpadesTen, menuItemSpadesJack, menuItemSpadesQueens, menuItemSpadesKing, menuItemSpadesAce,
				menuItemClubsTwo, menuItemClubsThree, menuItemClubsFour, menuItemClubsFive, menuItemClubsSix, menuItemClubsSeven, menuItemClubsEight, menuItemClubsNine, menuItemClubsTen, menuItemClubsJack, menuItemClubsQueens, menuItemClubsKing, menuItemClubsAce,
				menuItemDiamondsTwo, menuItemDiamondsThree, menuItemDiamondsFour, menuItemDiamondsFive, menuItemDiamondsSix, menuItemDiamondsSeven, menuItemDiamondsEight, menuItemDiamondsNine, menuItemDiamondsTen, menuItemDiamondsJack, menuItemDiamondsQueen, menuItemDiamondsKing, menuItemDiamondsAce,
				menuItemHeartsTwo, menuItemHeartsThree, menuItemHeartsFour, menuItemHeartsFive, menuItemHeartsSix, menuItemHeartsSeven, menuItemHeartsEight, menuItemHeartsNine, menuItemHeartsTen, menuItemHeartsJack, menuItemHeartsQueens, menuItemHeartsKing, menuItemHeartsAce};
			// The value arrays and the caption arrays below use the same seat order, so one seat
			// index reaches both a caption and its value.
			opponentsWinPercentageValueLabels = new TransparentLabel[] {
				opponent1WinPercentageValueLabel, opponent2WinPercentageValueLabel, opponent3WinPercentageValueLabel, opponent4WinPercentageValueLabel, opponent5WinPercentageValueLabel,
				opponent6WinPercentageValueLabel, opponent7WinPercentageValueLabel, opponent8WinPercentageValueLabel, opponent9WinPercentageValueLabel};
			opponentsTiePercentageValueLabels = new TransparentLabel[] {
				opponent1TiePercentageValueLabel, opponent2TiePercentageValueLabel, opponent3TiePercentageValueLabel, opponent4TiePercentageValueLabel, opponent5TiePercentageValueLabel,
				opponent6TiePercentageValueLabel, opponent7TiePercentageValueLabel, opponent8TiePercentageValueLabel, opponent9TiePercentageValueLabel};
			opponentsWinPercentageLabels = new TransparentLabel[] {
				opponent1WinPercentageLabel, opponent2WinPercentageLabel, opponent3WinPercentageLabel, opponent4WinPercentageLabel, opponent5WinPercentageLabel,
				opponent6WinPercentageLabel, opponent7WinPercentageLabel, opponent8WinPercentageLabel, opponent9WinPercentageLabel};
			opponentsTiePercentageLabels = new TransparentLabel[] {
				opponent1TiePercentageLabel, opponent2TiePercentageLabel, opponent3TiePercentageLabel, opponent4TiePercentageLabel, opponent5TiePercentageLabel,
				opponent6TiePercentageLabel, opponent7TiePercentageLabel, opponent8TiePercentageLabel, opponent9TiePercentageLabel};

			// The cursors are loaded once here and kept in fields for reuse.
			handCursor = LoadCursor("hand.cur");
			moveHandCursor = LoadCursor("movehand.cur");
			// Each handler is attached once, right after the CardControl is created, so the form
			// receives its capture and mouse events from the start.
			cardControl = new CardControl();
			cardControl.CaptureChanged += new CaptureChangedHandler(cardControl_CaptureChanged);
			cardControl.MouseUp += new MouseEventHandler(cardControl_MouseUp);
			cardControl.MouseMove += new MouseEventHandler(cardControl_MouseMove);
			// Set after the handlers are attached and before any event from the user can arrive.
			moveCardId = -1;
			// Built last, from the form's NotifyCallback method.
			notifyCallback = new NotifyCallback(NotifyCallback);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true the call came through Dispose(), and managed components are
			// released. When it is false, only the base cleanup runs.
			if( disposing )
			{
					// The container may never have been created, so it is checked for null before
					// it is disposed.
					if(components != null)
						components.Dispose();
			}
			// Runs on both paths, after this class's own cleanup.
			base.Dispose(disposing);
		}
	}
}

/*
 * Sets up the odds calculator window so its other code can reach controls by number rather than by
 * field name. The constructor first lets InitializeComponent build the controls. It then gathers
 * them into lookup arrays: 52 deck boxes, 18 opponent hole-card boxes, a combined 77-slot box
 * array, 52 card menu items and nine win and nine tie labels per seat. It also loads the hand and
 * move-hand cursors and creates a CardControl whose capture, mouse-up and mouse-move events go to
 * the form's handlers. Finally it sets the moved-card id to -1 and builds the NotifyCallback
 * delegate, while Dispose releases the designer container.
 */
using System.Drawing;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using AxSHDocVw;


namespace PokerUI {
    /// <summary>
    /// Represent odds calculator form.
    /// </summary>
    public partial class CalculatorForm : Form {
        #region Constants

        /// <summary>
        /// Represent path to small cards faces resource directory.
        /// </summary>
        private const string SmallCardsFacesPath = @"Images/CardsFaces";

        /// <summary>
        /// Represent path to cards faces resource directory.
        /// </summary>
        private const string CardsFacesPath = "CardsFaces";

        /// <summary>
        /// Represent path to cursors resource directory.
        /// </summary>
        private const string CursorsPath = "Cursors";

        #endregion



        /// <summary>
        /// Both cursors are assigned once in the constructor, after InitializeComponent, from the
        /// files hand.cur and movehand.cur, and stay null until then.
        /// </summary>
        private Cursor handCursor;
        private Cursor moveHandCursor;
        /// <summary>
        /// These seven boxes fill slots 0 to 6 of allCardsPictureBoxes in the order preflop 1,
        /// preflop 2, flop 1 to 3, turn, river, which is set in the constructor and differs from
        /// this declaration order.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxFlopCard1;
        private System.Windows.Forms.PictureBox pictureBoxFlopCard2;
        private System.Windows.Forms.PictureBox pictureBoxFlopCard3;
        private System.Windows.Forms.PictureBox pictureBoxTurnCard;
        private System.Windows.Forms.PictureBox pictureBoxRiverCard;
        private System.Windows.Forms.PictureBox pictureBoxPreflopCard1;
        private System.Windows.Forms.PictureBox pictureBoxPreflopCard2;
        /// <summary>
        /// The constructor gives both face arrays 52 slots, one per card, but loads no image into
        /// them, so every entry starts null.
        /// </summary>
        private Image[] cardsFaces;
        private Image cardDeck;
        private Image[] smallCardsFaces;
        private Image smallCardDeck;
        private bool fourColor;
        private ContextMenu contextMenuSelectCard;
        /// <summary>
        /// The thirteen rank items and the clear items below are not part of cardsMenuItems, which
        /// holds only the 52 per-card items.
        /// </summary>
        private MenuItem menuItemAces;
        private MenuItem menuItemKings;
        private MenuItem menuItemQueens;
        private MenuItem menuItemJacks;
        private MenuItem menuItemTens;
        private MenuItem menuItemNines;
        private MenuItem menuItemEights;
        private MenuItem menuItemSevens;
        private MenuItem menuItemSixs;
        private MenuItem menuItemFives;
        private MenuItem menuItemFours;
        private MenuItem menuItemThrees;
        private MenuItem menuItemTwos;
        private MenuItem menuItemClear;
        private MenuItem menuItemClearAll;
        private MenuItem menuItemSeparator;

        /// <summary>
        /// The per-card items are declared rank by rank from ace down to two, but cardsMenuItems
        /// reorders them suit by suit from two up, so a position in this list is not the card
        /// index.
        /// </summary>
        private MenuItem menuItemClubsAce;
        private MenuItem menuItemDiamondsAce;
        private MenuItem menuItemHeartsAce;
        private MenuItem menuItemSpadesAce;
        private MenuItem menuItemClubsKing;
        private MenuItem menuItemDiamondsKing;
        private MenuItem menuItemHeartsKing;
        private MenuItem menuItemSpadesKing;
        private MenuItem menuItemClubsQueens;
        private MenuItem menuItemDiamondsQueen;
        private MenuItem menuItemHeartsQueens;
        private MenuItem menuItemSpadesQueens;
        private MenuItem menuItemClubsJack;
        private MenuItem menuItemDiamondsJack;
        private MenuItem menuItemHeartsJack;
        private MenuItem menuItemSpadesJack;
        private MenuItem menuItemClubsTen;
        private MenuItem menuItemDiamondsTen;
        private MenuItem menuItemHeartsTen;
        private MenuItem menuItemSpadesTen;
        private MenuItem menuItemClubsNine;
        private MenuItem menuItemDiamondsNine;
        private MenuItem menuItemHeartsNine;
        private MenuItem menuItemSpadesNine;
        private MenuItem menuItemClubsEight;
        private MenuItem menuItemDiamondsEight;
        private MenuItem menuItemHeartsEight;
        private MenuItem menuItemSpadesEight;
        private MenuItem menuItemClubsSeven;
        private MenuItem menuItemDiamondsSeven;
        private MenuItem menuItemHeartsSeven;
        private MenuItem menuItemSpadesSeven;
        private MenuItem menuItemClubsSix;
        private MenuItem menuItemDiamondsSix;
        private MenuItem menuItemHeartsSix;
        private MenuItem menuItemSpadesSix;
        private MenuItem menuItemClubsFive;
        private MenuItem menuItemDiamondsFive;
        private MenuItem menuItemHeartsFive;
        private MenuItem menuItemSpadesFive;
        private MenuItem menuItemClubsFour;
        private MenuItem menuItemDiamondsFour;
        private MenuItem menuItemHeartsFour;
        private MenuItem menuItemSpadesFour;
        private MenuItem menuItemClubsThree;
        private MenuItem menuItemDiamondsThree;
        private MenuItem menuItemHeartsThree;
        private MenuItem menuItemSpadesThree;
        private MenuItem menuItemClubsTwo;
        private MenuItem menuItemDiamondsTwo;
        private MenuItem menuItemHeartsTwo;
        private MenuItem menuItemSpadesTwo;
        /// <summary>
        /// Position p holds suit p / 13, taken in the order spades, clubs, diamonds, hearts, and
        /// rank p % 13 counted from two. For example, the ace of hearts sits at 3 * 13 + 12 = 51
        /// and the two of clubs at 13.
        /// </summary>
        private MenuItem[] cardsMenuItems;
        private PictureBox popupMenuTargetPictureBox;
        private ListView probabilitiesListView;
        private ColumnHeader combinationColumnHeader;
        private ColumnHeader probabilityColumnHeader;
        private ColumnHeader outsColumnHeader;
        private Button buttonCalculate;
        private Button clearAllButton;
        private ColumnHeader playerBestHandColumnHeader;
        private ColumnHeader playerBestHandRankColumnHeader;
        private ColumnHeader opponentsBestHandColumnHeader;
        private ColumnHeader opponentsBestHandRankColumnHeader;
        /// <summary>
        /// The 52 deck boxes are declared out of numeric order. Only the constructor's array
        /// decides each index: cardNPictureBox lands at N - 1, so card1PictureBox is at 0 and
        /// card52PictureBox at 51.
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
        /// Both per-kind arrays are also copied into allCardsPictureBoxes. Array copies of
        /// reference types share the same control objects, so a box reached through either array is
        /// the same control.
        /// </summary>
        private PictureBox[] cardsPictureBoxes;
        private PictureBox[] opponentsCardsPictureBoxes;
        private PictureBox[] allCardsPictureBoxes;
        /// <summary>
        /// Created once per form in the constructor, which wires its CaptureChanged, MouseUp and
        /// MouseMove events to the form's cardControl_ handlers.
        /// </summary>
        private CardControl cardControl;
        private System.Drawing.Point capturePoint;
        private Control controlFromPoint;
        /// <summary>
        /// Starts at -1, which lies outside the 0 to 51 range of the 52-entry card arrays and so
        /// matches no card index.
        /// </summary>
        private int moveCardId;
        /// <summary>
        /// Dispose reads this container only after checking it for null; the constructor body
        /// itself never assigns it.
        /// </summary>
        private System.ComponentModel.Container components;
        private Label completeLabel;
        private Label completeValueLabel;
        private NumericUpDown handsCountNumericUpDown;
        private PictureBox playerBestHandOnRiverCard2PictureBox;
        private PictureBox playerBestHandOnRiverCard1PictureBox;
        private Label playerBestHandOnRiverLabel;
        private Label playerBestHandRankValueOnTurnLabel;
        private PictureBox playerCurrentHandCard3PictureBox;
        private PictureBox playerBestHandOnTurnCard5PictureBox;
        private PictureBox playerCurrentHandCard5PictureBox;
        private PictureBox playerBestHandOnTurnCard4PictureBox;
        private Label playerCurrentHandRankValueLabel;
        private PictureBox playerBestHandOnTurnCard3PictureBox;
        private PictureBox playerBestHandOnTurnCard2PictureBox;
        private PictureBox playerCurrentHandCard4PictureBox;
        private PictureBox playerBestHandOnTurnCard1PictureBox;
        private Label playerBestHandOnTurnLabel;
        private PictureBox playerBestHandOnRiverCard5PictureBox;
        private Label playerCurrentHandLabel;
        private PictureBox playerCurrentHandCard1PictureBox;
        private PictureBox playerCurrentHandCard2PictureBox;
        private Label playerBestHandRankValueOnRiverLabel;
        private PictureBox playerBestHandOnRiverCard4PictureBox;
        private PictureBox playerBestHandOnRiverCard3PictureBox;
        private GroupBox playerGroupBox;
        private PictureBox opponentsBestHandOnRiverCard2PictureBox;
        private PictureBox opponentsBestHandOnRiverCard1PictureBox;
        private Label opponentsBestHandOnRiverLabel;
        private Label opponentsBestHandRankValueOnTurnLabel;
        private PictureBox opponentsBestCurrentHandCard3PictureBox;
        private PictureBox opponentsBestHandOnTurnCard5PictureBox;
        private PictureBox opponentsBestCurrentHandCard5PictureBox;
        private PictureBox opponentsBestHandOnTurnCard4PictureBox;
        private Label opponentsBestCurrentHandRankValueLabel;
        private PictureBox opponentsBestHandOnTurnCard3PictureBox;
        private PictureBox opponentsBestHandOnTurnCard2PictureBox;
        private PictureBox opponentsBestCurrentHandCard4PictureBox;
        private PictureBox opponentsBestHandOnTurnCard1PictureBox;
        private Label opponentsBestHandOnTurnLabel;
        private PictureBox opponentsBestHandOnRiverCard5PictureBox;
        private Label opponentsBestCurrentHandLabel;
        private PictureBox opponentsBestCurrentHandCard1PictureBox;
        private PictureBox opponentsBestCurrentHandCard2PictureBox;
        private Label opponentsBestHandRankValueOnRiverLabel;
        private PictureBox opponentsBestHandOnRiverCard4PictureBox;
        private PictureBox opponentsBestHandOnRiverCard3PictureBox;
        private GroupBox opponentsGroupBox;
        private Label possibleHandsLabel;
        private GroupBox opponentsCardsGroupBox;
        private Label simulateHandsCountLabel;
        private Label opponentsCountLabel;
        private Button startStopSimulationButton;
        /// <summary>
        /// Each seat's two boxes sit side by side in opponentsCardsPictureBoxes, seat s card c at 2
        /// * (s - 1) + (c - 1). So seat 1 card 1 is at 0, seat 3 card 2 at 5 and seat 9 card 2 at
        /// 17.
        /// </summary>
        private PictureBox opponent1Card1PictureBox;
        private PictureBox opponent1Card2PictureBox;
        private PictureBox opponent2Card2PictureBox;
        private PictureBox opponent2Card1PictureBox;
        private PictureBox opponent3Card2PictureBox;
        private PictureBox opponent3Card1PictureBox;
        private PictureBox opponent4Card2PictureBox;
        private PictureBox opponent4Card1PictureBox;
        private PictureBox opponent5Card2PictureBox;
        private PictureBox opponent5Card1PictureBox;
        private PictureBox opponent6Card2PictureBox;
        private PictureBox opponent6Card1PictureBox;
        private PictureBox opponent7Card2PictureBox;
        private PictureBox opponent7Card1PictureBox;
        private PictureBox opponent8Card2PictureBox;
        private PictureBox opponent8Card1PictureBox;
        private PictureBox opponent9Card2PictureBox;
        private PictureBox opponent9Card1PictureBox;
        private ComboBox opponentsCountComboBox;
        private PictureBox sourcePictureBox;
        /// <summary>
        /// Built once in the constructor from the form's method of the same name, so a single
        /// delegate instance stays referenced by the form for as long as the form lives.
        /// </summary>
        private NotifyCallback notifyCallback;
        private Label playerCurrentHandNameLabel;
        private Label playerHandRankLabel;
        private Label playerBestHandOnTurnNameLabel;
        private Label playerBestHandOnRiverNameLabel;
        private Label opponentsBestHandRankLabel;
        private Label opponentsBestHandOnRiverNameLabel;
        private Label opponentsBestHandOnTurnNameLabel;
        private Label opponentsBestCurrentHandNameLabel;
        private Label opponentsWinPercentageLabel;
        private Label winPercentageLabel;
        private Label winPercentageValueLabel;
        /// <summary>
        /// Both label arrays are indexed by seat minus one over nine seats, so seat 1 is at 0 and
        /// seat 9 at 8. The same index is used for the win and the tie array.
        /// </summary>
        private Label[] opponentsWinPercentageValueLabels;
        private Label opponentsTiePercentageLabel;
        private Label[] opponentsTiePercentageValueLabels;
        private Label opponent9WinPercentageValueLabel;
        private Label opponent8WinPercentageValueLabel;
        private Label opponent7WinPercentageValueLabel;
        private Label opponent6WinPercentageValueLabel;
        private Label opponent5WinPercentageValueLabel;
        private Label opponent4WinPercentageValueLabel;
        private Label opponent3WinPercentageValueLabel;
        private Label opponent2WinPercentageValueLabel;
        private Label opponent1WinPercentageValueLabel;
        private Label opponent9TiePercentageValueLabel;
        private Label opponent8TiePercentageValueLabel;
        private Label opponent7TiePercentageValueLabel;
        private Label opponent6TiePercentageValueLabel;
        private Label opponent5TiePercentageValueLabel;
        private Label opponent4TiePercentageValueLabel;
        private Label opponent3TiePercentageValueLabel;
        private Label opponent2TiePercentageValueLabel;
        private Label opponent1TiePercentageValueLabel;
        private Label tiePercentageLabel;
        private Label tiePercentageValueLabel;

        /// <summary>
        /// Builds the controls, then what the handlers read: the boxes and menu items by card id
        /// (spades, clubs, diamonds, hearts, each two to ace), the opponents' boxes and labels by
        /// seat, the dragged card, the cursors and the simulation's callback.
        /// </summary>
        public CalculatorForm() {
            // This must run first: the array initializers below read the control fields when they
            // execute. Before InitializeComponent creates the controls, those fields are null, and
            // the arrays would capture nulls that later lookups would return.
            InitializeComponent();

            // Sized to 52 to match the 52 deck boxes and 52 card menu items, one slot per card
            // index. Images are not loaded here.
            cardsFaces = new Image[52];
            smallCardsFaces = new Image[52];
            // Index N - 1 holds cardNPictureBox, giving 52 entries at indexes 0 to 51, whatever
            // order the fields were declared in.
            cardsPictureBoxes = new PictureBox[] {
                card1PictureBox, card2PictureBox, card3PictureBox, card4PictureBox, card5PictureBox, card6PictureBox, card7PictureBox, card8PictureBox, card9PictureBox, card10PictureBox, card11PictureBox, card12PictureBox, card13PictureBox,
                card14PictureBox, card15PictureBox, card16PictureBox, card17PictureBox, card18PictureBox, card19PictureBox, card20PictureBox, card21PictureBox, card22PictureBox, card23PictureBox, card24PictureBox, card25PictureBox, card26PictureBox,
                card27PictureBox, card28PictureBox, card29PictureBox, card30PictureBox, card31PictureBox, card32PictureBox, card33PictureBox, card34PictureBox, card35PictureBox, card36PictureBox, card37PictureBox, card38PictureBox, card39PictureBox,
                card40PictureBox, card41PictureBox, card42PictureBox, card43PictureBox, card44PictureBox, card45PictureBox, card46PictureBox, card47PictureBox, card48PictureBox, card49PictureBox, card50PictureBox, card51PictureBox, card52PictureBox};
            // Eighteen entries, two per seat for nine seats, with each seat's first card before
            // its second.
            opponentsCardsPictureBoxes = new PictureBox[] {
                opponent1Card1PictureBox, opponent1Card2PictureBox, opponent2Card1PictureBox, opponent2Card2PictureBox, opponent3Card1PictureBox, opponent3Card2PictureBox,
                opponent4Card1PictureBox, opponent4Card2PictureBox, opponent5Card1PictureBox, opponent5Card2PictureBox, opponent6Card1PictureBox, opponent6Card2PictureBox,
                opponent7Card1PictureBox, opponent7Card2PictureBox, opponent8Card1PictureBox, opponent8Card2PictureBox, opponent9Card1PictureBox, opponent9Card2PictureBox};
            // Room for the seven board and hand boxes, the 52 deck boxes and the 18 opponent
            // boxes: 7 + 52 + 18 = 77 slots. If a box is added to either array, this size and the
            // copy offsets below change with it.
            allCardsPictureBoxes = new PictureBox[7 + cardsPictureBoxes.Length + opponentsCardsPictureBoxes.Length];
            // Slots 0 to 6 get preflop 1 and 2, flop 1 to 3, turn and river. This order is fixed
            // by the temporary array literal, not by the field declarations.
            new PictureBox[] {pictureBoxPreflopCard1, pictureBoxPreflopCard2, pictureBoxFlopCard1, pictureBoxFlopCard2,
                pictureBoxFlopCard3, pictureBoxTurnCard, pictureBoxRiverCard}.CopyTo(allCardsPictureBoxes, 0);
            // The deck boxes go to slots 7 to 58. The offset 7 must equal the count copied just
            // above, or the copies would overwrite board slots or leave null gaps.
            cardsPictureBoxes.CopyTo(allCardsPictureBoxes, 7);
            // The opponent boxes start at 7 + 52 = 59 and end at 76. For example, seat 3 card 2,
            // index 5 in its own array, lands at 59 + 5 = 64.
            opponentsCardsPictureBoxes.CopyTo(allCardsPictureBoxes, 7 + cardsPictureBoxes.Length);
            // Items are listed suit by suit, two to ace, so an item's index follows the p / 13 and
            // p % 13 rule rather than the field declaration order.
            cardsMenuItems = new MenuItem[] {
                menuItemSpadesTwo, menuItemSpadesThree, menuItemSpadesFour, menuItemSpadesFive, menuItemSpadesSix, menuItemSpadesSeven, menuItemSpadesEight, menuItemSpadesNine, menuItemSpadesTen, menuItemSpadesJack, menuItemSpadesQueens, menuItemSpadesKing, menuItemSpadesAce,
                menuItemClubsTwo, menuItemClubsThree, menuItemClubsFour, menuItemClubsFive, menuItemClubsSix, menuItemClubsSeven, menuItemClubsEight, menuItemClubsNine, menuItemClubsTen, menuItemClubsJack, menuItemClubsQueens, menuItemClubsKing, menuItemClubsAce,
                menuItemDiamondsTwo, menuItemDiamondsThree, menuItemDiamondsFour, menuItemDiamondsFive, menuItemDiamondsSix, menuItemDiamondsSeven, menuItemDiamondsEight, menuItemDiamondsNine, menuItemDiamondsTen, menuItemDiamondsJack, menuItemDiamondsQueen, menuItemDiamondsKing, menuItemDiamondsAce,
                menuItemHeartsTwo, menuItemHeartsThree, menuItemHeartsFour, menuItemHeartsFive, menuItemHeartsSix, menuItemHeartsSeven, menuItemHeartsEight, menuItemHeartsNine, menuItemHeartsTen, menuItemHeartsJack, menuItemHeartsQueens, menuItemHeartsKing, menuItemHeartsAce};
            // Nine labels, seat 1 first, so a seat number s maps to index s - 1.
            opponentsWinPercentageValueLabels = new Label[] {
                opponent1WinPercentageValueLabel, opponent2WinPercentageValueLabel, opponent3WinPercentageValueLabel, opponent4WinPercentageValueLabel, opponent5WinPercentageValueLabel,
                opponent6WinPercentageValueLabel, opponent7WinPercentageValueLabel, opponent8WinPercentageValueLabel, opponent9WinPercentageValueLabel};
            // Same seat order as the win labels, so one seat index reads both a seat's win and tie
            // label.
            opponentsTiePercentageValueLabels = new Label[] {
                opponent1TiePercentageValueLabel, opponent2TiePercentageValueLabel, opponent3TiePercentageValueLabel, opponent4TiePercentageValueLabel, opponent5TiePercentageValueLabel,
                opponent6TiePercentageValueLabel, opponent7TiePercentageValueLabel, opponent8TiePercentageValueLabel, opponent9TiePercentageValueLabel};

            // Each cursor is loaded once per form from a bare .cur file name and kept in a field.
            handCursor = LoadCursor("hand.cur");
            moveHandCursor = LoadCursor("movehand.cur");
            // The three subscriptions are made right after creation and before the constructor
            // returns, so the control's events reach the form's handlers from the first use.
            cardControl = new CardControl();
            cardControl.CaptureChanged += new CaptureChangedHandler(cardControl_CaptureChanged);
            cardControl.MouseUp += new MouseEventHandler(cardControl_MouseUp);
            cardControl.MouseMove += new MouseEventHandler(cardControl_MouseMove);
            // No card is being moved when the form opens. The value -1 is outside every card index
            // from 0 to 51.
            moveCardId = -1;
            // The delegate wraps the form's own NotifyCallback method and is built once here, not
            // per use.
            notifyCallback = new NotifyCallback(NotifyCallback);
        }

        /// <summary>
        /// Standard pattern: disposing is true when called through Dispose() and false on the
        /// finalizer path. Only the true case touches the designer container, since managed objects
        /// may already be finalized otherwise. base.Dispose runs in both cases so the Form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

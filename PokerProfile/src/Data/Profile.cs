/*
 * Gathers into one object a rule set for each betting round (pre-flop, flop, turn and river), the
 * free-text player notes, and the bluffing, check-raise and slow-play settings, together with a
 * version. Each part is created by its field initialiser, and any part can be replaced through its
 * property. Clone builds a new Profile and sets every part to the result of that part's own Clone
 * rather than to the same reference. For the rule sets and notes, whose Clone methods appear here,
 * this gives new objects, so editing the copy's rules leaves the source's rules unchanged.
 */
using System;
using System.Data.Sql;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PokerProfile.Data
{
    /// <summary>
    /// Used to persist the current Collection of Rules.
    /// </summary>
    public class Profile : ICloneable
    {
        #region Member Variables

        /// <summary>
        /// The version starts as ProfileVersion.CurrentVersion, and every other part starts as a
        /// newly constructed instance. A new Profile therefore has no null part until a setter
        /// assigns one.
        /// </summary>
        private ProfileVersion      version       = ProfileVersion.CurrentVersion;
        private PreFlopRules        preFlopRules  = new PreFlopRules();
        private FlopRules           flopRules     = new FlopRules();

        private TurnRules           turnRules     = new TurnRules();
        private RiverRules          riverRules    = new RiverRules();

        private PlayerNotes         playerNotes   = new PlayerNotes();

        private Bluffing            bluffing      = new Bluffing();

        private CheckRaise          checkRaise    = new CheckRaise();

        private SlowPlay            slowPlay      = new SlowPlay();

        #endregion

        #region Properties

        public ProfileVersion Version
        {
            get { return version; }
            set { version = value; }
        }

        public PreFlopRules PreFlopRules
        {
            get { return preFlopRules; }
            set { preFlopRules = value; }
        }

        public FlopRules FlopRules
        {
            get { return flopRules; }
            set { flopRules = value; }
        }

        public TurnRules TurnRules
        {
            get { return turnRules; }
            set { turnRules = value; }
        }

        public RiverRules RiverRules
        {
            get { return riverRules; }
            set { riverRules = value; }
        }

        public PlayerNotes PlayerNotes
        {
            get { return playerNotes; }
            set { playerNotes = value; }
        }

        public Bluffing Bluffing
        {
            get { return bluffing; }
            set { bluffing = value; }
        }

        public CheckRaise CheckRaise
        {
            get { return checkRaise; }
            set { checkRaise = value; }
        }

        public SlowPlay SlowPlay
        {
            get { return slowPlay; }
            set { slowPlay = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Profile()
    	{
        }
    
        #endregion

        /// <summary>
        /// Each property is read and then cloned in turn, so a part set to null makes this throw
        /// NullReferenceException. A part whose Clone returns some other type is set to null by the
        /// as cast.
        /// </summary>
        public Object Clone()
        {
            Profile profile = new Profile();
            // The version goes through its own Clone like the other parts instead of being
            // assigned directly.
            profile.Version = this.Version.Clone() as ProfileVersion;
            profile.PreFlopRules = this.PreFlopRules.Clone() as PreFlopRules;
            profile.FlopRules = this.FlopRules.Clone() as FlopRules;
            profile.TurnRules = this.TurnRules.Clone() as TurnRules;
            profile.RiverRules = this.RiverRules.Clone() as RiverRules;
            profile.PlayerNotes = this.PlayerNotes.Clone() as PlayerNotes;
            profile.Bluffing = this.Bluffing.Clone() as Bluffing;
            profile.CheckRaise = this.CheckRaise.Clone() as CheckRaise;
            profile.SlowPlay = this.SlowPlay.Clone() as SlowPlay;
            return profile;
        }
    }
}

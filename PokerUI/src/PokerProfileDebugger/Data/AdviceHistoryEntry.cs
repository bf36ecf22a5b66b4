/*
 * Holds the inputs and result of one advice decision: round, cards, position, pot state, player
 * count, table type, profile, matched rule and advice. Every field starts at a defined value
 * (Unknown wrappers, empty strings, zero, rule -1), so a new entry can be shown in the history
 * view before any setter runs.
 */
using PokerProfile.Data;

namespace PokerUI.PokerProfileDebugger.Data
{
	/// <summary>
	/// Advice history entry
	/// </summary>
	public class AdviceHistoryEntry
	{
		public Round Round
		{
			get {	return round;	}
			set {	round = value;	}
		}

		public string BoardCards
		{
			get {	return boardCards;	}
			set {	boardCards = value;	}
		}

		public string PlayerCards
		{
			get {	return playerCards;	}
			set {	playerCards = value;	}
		}

		public Position Position
		{
			get {	return position;	}
			set {	position = value;	}
		}

		public PotState PotState
		{
			get {	return potState;	}
			set {	potState = value;	}
		}

		public int PlayersCount
		{
			get {	return playersCount;	}
			set {	playersCount = value;	}
		}

		public string TableTypeName
		{
			get {	return tableTypeName;	}
			set {	tableTypeName = value;	}
		}

		public string ProfileName
		{
			get {	return profileName;	}
			set {	profileName = value;	}
		}

		public int RuleID
		{
			get {	return ruleID;	}
			set {	ruleID = value;	}
		}

		public Advice Advice
		{
			get {	return advice;	}
			set {	advice = value;	}
		}

		public AdviceType AdviceType
		{
			get {	return adviceType;	}
			set {	adviceType = value;	}
		}

		/// <summary>
		/// The wrapper defaults are non-null, so the view's ToString calls on a fresh entry do not
		/// hit a null reference.
		/// </summary>
		private Round round = new Round(RoundTypes.Unknown);
		private string boardCards = "";
		private string playerCards = "";
		private Position position = new Position(PositionTypes.Unknown);
		private PotState potState = new PotState(PotStateTypes.Unknown);
		private int playersCount = 0;
		private string tableTypeName = "";
		private string profileName = "";
		/// <summary>
		/// -1 means no matched rule; the history view fills the Rule column only when RuleID is
		/// zero or more.
		/// </summary>
		private int ruleID = -1;
		private Advice advice = new Advice(AdviceTypes.Unknown);
		private AdviceType adviceType = new AdviceType(AdviceTypeTypes.Unknown);

	}
}

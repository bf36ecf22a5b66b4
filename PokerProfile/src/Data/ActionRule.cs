using System;
using System.Collections;

namespace PokerProfile.Data
{
	/// <summary>
	/// The rule of one hand group: a RecommendedAction (an Action per pot state) for every
	/// position of the round.
	/// </summary>
	public class ActionRule : ICloneable
	{
		#region Member Variables

		/// <summary>
		/// Positions of a pre-flop rule and of a flop, turn or river rule, in row order.
		/// </summary>
		public static readonly PositionTypes[] PreFlopPositions = new PositionTypes[] {
			PositionTypes.SmallBlind, PositionTypes.BigBlind, PositionTypes.UnderTheGun,
			PositionTypes.Early, PositionTypes.Middle, PositionTypes.Late, PositionTypes.Button };
		public static readonly PositionTypes[] Positions = new PositionTypes[] {
			PositionTypes.SmallBlind, PositionTypes.BigBlind, PositionTypes.First,
			PositionTypes.Early, PositionTypes.Middle, PositionTypes.Late, PositionTypes.Last };

		private KeyedItems<PositionTypes, RecommendedAction> recommendedActions =
			new KeyedItems<PositionTypes, RecommendedAction>();

		#endregion

		#region Properties

		public KeyedItems<PositionTypes, RecommendedAction> RecommendedActions
		{
			get { return recommendedActions; }
			set { recommendedActions = value; }
		}

		/// <summary>
		/// A new flop, turn or river rule on each call.
		/// </summary>
		public static ActionRule Default
		{
			get { return MakeDefault(RoundTypes.Flop, Positions); }
		}

		/// <summary>
		/// A new pre-flop rule on each call.
		/// </summary>
		public static ActionRule DefaultPreFlop
		{
			get { return MakeDefault(RoundTypes.PreFlop, PreFlopPositions); }
		}

		#endregion

		#region Constructors

		public ActionRule()
		{
		}

		#endregion

		/// <summary>
		/// Every position and pot state gets the first action ActionList offers there, or no
		/// action where it offers none.
		/// </summary>
		private static ActionRule MakeDefault(RoundTypes round, PositionTypes[] positions)
		{
			ActionRule actionRule = new ActionRule();
			foreach (PositionTypes position in positions)
			{
				RecommendedAction recommendedAction = new RecommendedAction();
				foreach (PotStateTypes potState in RecommendedAction.PotStates)
				{
					ArrayList actions = ActionList.GetActionList(new Combination(round, position, potState));
					recommendedAction.Add(potState, actions.Count > 0 ? (Action)((Action)actions[0]).Clone() : new Action());
				}
				actionRule.RecommendedActions.Add(position, recommendedAction);
			}
			return actionRule;
		}

		public Object Clone()
		{
			ActionRule actionRule = new ActionRule();
			recommendedActions.CloneTo(actionRule.RecommendedActions);
			return actionRule;
		}
	}
}

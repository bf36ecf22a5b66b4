/*
 * Maps a betting situation (a Combination of round, position and pot state) to the list of actions
 * a player may take in it. All lists are static and are built once, on the first GetActionList
 * call: init fills the fixed action lists and then registers the combinations that get no actions.
 * GetActionList checks that registry first, then picks a list by pot state, and hands the same
 * shared ArrayList instances to every caller.
 */
using System;
using System.Collections;

namespace PokerProfile.Data
{
	/// <summary>
	/// Summary description for ActionList.
	/// </summary>
	public class ActionList
	{
		/// <summary>
		/// Set by init after both fill methods run; GetActionList and the fill methods check it so
		/// the lists are filled only once.
		/// </summary>
		static bool isInitialized = false;

		/// <summary>
		/// Combinations that receive the empty list; isCombinationEmpty matches against them by
		/// Round, Position and PotState values, not by reference.
		/// </summary>
		static ArrayList arCombinations   = new ArrayList();
		/// <summary>
		/// The action lists below are returned directly to callers, so any change a caller makes to
		/// one shows up in every later GetActionList result.
		/// </summary>
		static ArrayList arFoldCallRaise  = new ArrayList();
		static ArrayList arFoldCallReraise= new ArrayList();
		static ArrayList arCheckBet       = new ArrayList();
		static ArrayList arCheckRaise     = new ArrayList();
		/// <summary>
		/// Nothing in this class adds to this list; it is returned for registered combinations and
		/// for pot states that no branch handles.
		/// </summary>
		static ArrayList arEmpty          = new ArrayList();

		private ActionList()
		{
		}

		/// <summary>
		/// Fills the action lists before the combination registry and sets isInitialized only
		/// afterwards, since each fill method returns early once the flag is true.
		/// </summary>
		static void init()
		{
			if (isInitialized)
				return;

			fillPredefinedActions();
			fillEmptyCombinations();

			isInitialized = true;
		}

		/// <summary>
		/// Each list starts with its single actions, then adds two-action entries for each pair
		/// with the values 10, 25, 50, 75 and 90 in that order, giving 18 entries in each fold/call
		/// list and 7 in each check list.
		/// </summary>
		static void fillPredefinedActions()
		{
			if (isInitialized)
				return;

			// PreFlop combination with possible maximum raise level is "Raised"
			arFoldCallRaise.Add( new Action(ActionTypes.Fold));
			arFoldCallRaise.Add( new Action(ActionTypes.Call) );
			arFoldCallRaise.Add( new Action(ActionTypes.Raise));
			// add common action for Fold & Call ops
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 10));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 25));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 50));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 75));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 90));
			// For Call & Raise Op
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Raise, 10));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Raise, 25));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Raise, 50));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Raise, 75));
			arFoldCallRaise.Add( new Action(ActionTypes.Call, ActionTypes.Raise, 90));
			// For Raise & Fold Op
			arFoldCallRaise.Add( new Action(ActionTypes.Raise, ActionTypes.Fold, 10));
			arFoldCallRaise.Add( new Action(ActionTypes.Raise, ActionTypes.Fold, 25));
			arFoldCallRaise.Add( new Action(ActionTypes.Raise, ActionTypes.Fold, 50));
			arFoldCallRaise.Add( new Action(ActionTypes.Raise, ActionTypes.Fold, 75));
			arFoldCallRaise.Add( new Action(ActionTypes.Raise, ActionTypes.Fold, 90));

			// Same layout as arFoldCallRaise, with Reraise in place of Raise.
			arFoldCallReraise.Add( new Action(ActionTypes.Fold));
			arFoldCallReraise.Add( new Action(ActionTypes.Call) );
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise));
			// add common action for Fold & Call ops
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 10));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 25));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 50));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 75));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Fold, 90));
			// For Call & Reraise Op
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Reraise, 10));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Reraise, 25));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Reraise, 50));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Reraise, 75));
			arFoldCallReraise.Add( new Action(ActionTypes.Call, ActionTypes.Reraise, 90));
			// For Reraise & Fold Op
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise, ActionTypes.Fold, 10));
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise, ActionTypes.Fold, 25));
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise, ActionTypes.Fold, 50));
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise, ActionTypes.Fold, 75));
			arFoldCallReraise.Add( new Action(ActionTypes.Reraise, ActionTypes.Fold, 90));

			// PreFlop combination with possible maximum raise level is "No Callers"
			// OR PostFlop combination with possible maximum raise level is "No Callers"
			arCheckBet.Add( new Action(ActionTypes.Check));
			arCheckBet.Add( new Action(ActionTypes.Bet));
			// add common action for Check & Bet ops
			arCheckBet.Add( new Action(ActionTypes.Check, ActionTypes.Bet, 10));
			arCheckBet.Add( new Action(ActionTypes.Check, ActionTypes.Bet, 25));
			arCheckBet.Add( new Action(ActionTypes.Check, ActionTypes.Bet, 50));
			arCheckBet.Add( new Action(ActionTypes.Check, ActionTypes.Bet, 75));
			arCheckBet.Add( new Action(ActionTypes.Check, ActionTypes.Bet, 90));

			// BigBlind PreFlop combination with callers
			arCheckRaise.Add( new Action(ActionTypes.Check));
			arCheckRaise.Add( new Action(ActionTypes.Raise));
			// add common action for Check & Raise ops
			arCheckRaise.Add( new Action(ActionTypes.Check, ActionTypes.Raise, 10));
			arCheckRaise.Add( new Action(ActionTypes.Check, ActionTypes.Raise, 25));
			arCheckRaise.Add( new Action(ActionTypes.Check, ActionTypes.Raise, 50));
			arCheckRaise.Add( new Action(ActionTypes.Check, ActionTypes.Raise, 75));
			arCheckRaise.Add( new Action(ActionTypes.Check, ActionTypes.Raise, 90));
		}

		/// <summary>
		/// Registers only PreFlop, BigBlind, NoCallers, so that situation gets an empty list
		/// although the NoCallers branch would otherwise return arFoldCallRaise.
		/// </summary>
		static void fillEmptyCombinations()
		{
			if (isInitialized)
				return;

			arCombinations.Add( new Combination(RoundTypes.PreFlop, PositionTypes.BigBlind, PotStateTypes.NoCallers) );
		}

		/// <summary>
		/// Linear scan of arCombinations that stops at the first entry equal in all three fields.
		/// </summary>
		static bool isCombinationEmpty(Combination comb)
		{
			bool bIsEmpty = false;
			foreach (Combination combEmpty in arCombinations)
			{
				if (comb.Round   == combEmpty.Round    &&
				    comb.Position== combEmpty.Position &&
				    comb.PotState== combEmpty.PotState  )
				{
					bIsEmpty = true;
					break;
				}
			}
			return bIsEmpty;
		}

		// return available actions for combination
		public static ArrayList GetActionList(Combination comb)
		{
			// Initializes lazily, then tests the registry before any pot-state branch; for example
			// PreFlop, BigBlind, NoCallers is caught there and gets arEmpty, while NoCallers in
			// any later round falls through to arCheckBet.
			if (!isInitialized)
				init();

			// return candidates from empty array
			if (isCombinationEmpty(comb))
				return arEmpty;

			// in PostFlop combination with no callers only check and bet are possible
			if (comb.PotState == PotStateTypes.NoCallers)
				if (comb.Round != RoundTypes.PreFlop)
					return arCheckBet;
				else
					return arFoldCallRaise;

			// A called pot gives check or raise only to the big blind before the flop; every other
			// round or position gets the fold/call/raise list.
			if (comb.PotState == PotStateTypes.Called)
				if (comb.Round == RoundTypes.PreFlop &&
				    comb.Position == PositionTypes.BigBlind )
					return arCheckRaise;
				else
					return arFoldCallRaise;

		    if (comb.PotState == PotStateTypes.Raised ||
				comb.PotState == PotStateTypes.Reraised)
				return arFoldCallReraise;

			if (comb.PotState == PotStateTypes.ReraisedBack2U)
				return arFoldCallReraise;

			// Any pot state not matched above yields the empty list rather than null.
			return arEmpty;
	   }
	}
}

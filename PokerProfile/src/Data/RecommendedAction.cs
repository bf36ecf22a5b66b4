using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// The actions recommended at one position: one Action per pot state.
	/// </summary>
	public class RecommendedAction : KeyedItems<PotStateTypes, Action>, ICloneable
	{
		/// <summary>
		/// The pot states a position has an action for, in column order.
		/// </summary>
		public static readonly PotStateTypes[] PotStates = new PotStateTypes[] {
			PotStateTypes.NoCallers, PotStateTypes.Called, PotStateTypes.Raised,
			PotStateTypes.Reraised, PotStateTypes.ReraisedBack2U };

		public RecommendedAction()
		{
		}

		public Object Clone()
		{
			RecommendedAction recommendedAction = new RecommendedAction();
			CloneTo(recommendedAction);
			return recommendedAction;
		}
	}
}

namespace PokerProfile.Data
{
	/// <summary>
	/// A betting spot: round, position and pot state. ActionList gives the actions of a spot.
	/// </summary>
	public class Combination
	{
		private RoundTypes round;
		private PositionTypes position;
		private PotStateTypes potState;

		public Combination(RoundTypes round, PositionTypes position, PotStateTypes potState)
		{
			this.round = round;
			this.position = position;
			this.potState = potState;
		}

		public RoundTypes Round
		{
			get { return round; }
		}

		public PositionTypes Position
		{
			get { return position; }
		}

		public PotStateTypes PotState
		{
			get { return potState; }
		}
	}
}

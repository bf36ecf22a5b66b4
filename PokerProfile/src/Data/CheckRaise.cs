using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Check-raise part of a profile: one CheckRaiseItem for each of the flop, turn and river.
	/// </summary>
	public class CheckRaise : ICloneable
	{
		private KeyedItems<RoundTypes, CheckRaiseItem> items = new KeyedItems<RoundTypes, CheckRaiseItem>();

		public CheckRaise()
		{
		}

		public KeyedItems<RoundTypes, CheckRaiseItem> Items
		{
			get { return items; }
			set { items = value; }
		}

		public Object Clone()
		{
			CheckRaise checkRaise = new CheckRaise();
			items.CloneTo(checkRaise.Items);
			return checkRaise;
		}
	}
}

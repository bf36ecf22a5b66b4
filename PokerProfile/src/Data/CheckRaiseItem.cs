using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Check-raise settings of one round: a CheckRaiseData per hand type.
	/// </summary>
	public class CheckRaiseItem : ICloneable
	{
		/// <summary>
		/// A number and a playing style for one hand type.
		/// </summary>
		public class CheckRaiseData : ICloneable
		{
			private int number = 0;
			private PlayingStyle playingStyle = new PlayingStyle();

			public CheckRaiseData()
			{
			}

			public CheckRaiseData(int number, PlayingStyle playingStyle)
			{
				this.number = number;
				this.playingStyle = playingStyle;
			}

			public int Number
			{
				get { return number; }
				set { number = value; }
			}

			public PlayingStyle PlayingStyle
			{
				get { return playingStyle; }
				set { playingStyle = value; }
			}

			public Object Clone()
			{
				return new CheckRaiseData(number, (PlayingStyle)playingStyle.Clone());
			}
		}

		private KeyedItems<HandTypes, CheckRaiseData> items = new KeyedItems<HandTypes, CheckRaiseData>();

		public CheckRaiseItem()
		{
		}

		public KeyedItems<HandTypes, CheckRaiseData> Items
		{
			get { return items; }
			set { items = value; }
		}

		public Object Clone()
		{
			CheckRaiseItem checkRaiseItem = new CheckRaiseItem();
			items.CloneTo(checkRaiseItem.Items);
			return checkRaiseItem;
		}
	}
}

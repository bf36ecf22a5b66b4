using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Slow-play part of a profile: a playing style per hand type.
	/// </summary>
	public class SlowPlay : ICloneable
	{
		private KeyedItems<HandTypes, PlayingStyle> items = new KeyedItems<HandTypes, PlayingStyle>();

		public SlowPlay()
		{
		}

		public KeyedItems<HandTypes, PlayingStyle> Items
		{
			get { return items; }
			set { items = value; }
		}

		public Object Clone()
		{
			SlowPlay slowPlay = new SlowPlay();
			items.CloneTo(slowPlay.Items);
			return slowPlay;
		}
	}
}

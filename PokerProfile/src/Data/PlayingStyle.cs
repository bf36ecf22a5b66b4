using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// A percentage per table type name. "Default" holds the value for table types that have
	/// none of their own.
	/// </summary>
	public class PlayingStyle : ICloneable
	{
		public const string DefaultStyleName = "Default";

		private KeyedItems<string, int> styles = new KeyedItems<string, int>();

		public PlayingStyle()
		{
		}

		public KeyedItems<string, int> Styles
		{
			get { return styles; }
			set { styles = value; }
		}

		/// <summary>
		/// The value of the table type, else the Default value.
		/// </summary>
		public int GetStyle(string tableTypeName)
		{
			return styles.Contains(tableTypeName) ? styles[tableTypeName] : styles[DefaultStyleName];
		}

		public Object Clone()
		{
			PlayingStyle playingStyle = new PlayingStyle();
			styles.CloneTo(playingStyle.Styles);
			return playingStyle;
		}
	}
}

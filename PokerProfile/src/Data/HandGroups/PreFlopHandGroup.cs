namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// A pre-flop starting hand, e.g. AKs: two faces and whether they are a pair, suited or
	/// offsuit.
	/// </summary>
	public class PreFlopHandGroup
	{
		public enum GroupType
		{
			Pair,
			Suited,
			Offsuit
		}

		private int id;
		private char firstFace;
		private char secondFace;
		private GroupType type;

		public PreFlopHandGroup(int id, char firstFace, char secondFace, GroupType type)
		{
			this.id = id;
			this.firstFace = firstFace;
			this.secondFace = secondFace;
			this.type = type;
		}

		public int Id
		{
			get { return id; }
		}

		public char FirstFace
		{
			get { return firstFace; }
		}

		public char SecondFace
		{
			get { return secondFace; }
		}

		public GroupType Type
		{
			get { return type; }
		}

		/// <summary>
		/// "AA", "AKs" or "AKo".
		/// </summary>
		public string HandText
		{
			get
			{
				string text = firstFace.ToString() + secondFace.ToString();
				if (type == GroupType.Suited)
					return text + "s";
				if (type == GroupType.Offsuit)
					return text + "o";
				return text;
			}
		}

		public string GroupText
		{
			get { return type.ToString(); }
		}
	}
}

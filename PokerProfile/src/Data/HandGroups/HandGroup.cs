namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// A flop, turn or river hand group: what the board is, what the hand makes of it, and an
	/// example as face/suit character pairs, the two hole cards first and then the board
	/// (e.g. "AhKdKs7c2d").
	/// </summary>
	public class HandGroup
	{
		private int id;
		private string boardText;
		private string handText;
		private string example;

		public HandGroup(int id, string boardText, string handText, string example)
		{
			this.id = id;
			this.boardText = boardText;
			this.handText = handText;
			this.example = example;
		}

		public int Id
		{
			get { return id; }
		}

		public string BoardText
		{
			get { return boardText; }
		}

		public string HandText
		{
			get { return handText; }
		}

		public string Example
		{
			get { return example; }
		}
	}
}

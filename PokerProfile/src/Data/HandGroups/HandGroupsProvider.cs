namespace PokerProfile.Data.HandGroups
{
	/// <summary>
	/// The hand groups of the four rounds. Pre-flop: the 169 starting hands (pairs, then suited,
	/// then offsuit hands, highest first). Flop, turn and river: made hands and draws, each with
	/// a true example (hole cards, then the board).
	/// </summary>
	public class HandGroupsProvider
	{
		#region Data

		private const string faces = "AKQJT98765432";

		/// <summary>
		/// Board text, hand text and flop example; the turn and river examples add one card each
		/// to it. The draws end on the turn.
		/// </summary>
		private static readonly string[,] groups = new string[,] {
			{ "Paired", "Full house or better", "7h7d7s2c2d", "Jh", "Qs" },
			{ "Three of a suit", "Flush", "AhThKh8h3h", "5c", "2s" },
			{ "Connected", "Straight", "9c8dTs7h6s", "2c", "Kd" },
			{ "Unpaired", "Set", "8s8dKh8c3s", "2d", "5c" },
			{ "Paired", "Trips", "Ad8c8s8hKd", "4c", "9s" },
			{ "Unpaired", "Two pairs", "AhKcAdKs7h", "3d", "9c" },
			{ "Unpaired", "Overpair", "QdQcJs7h2c", "4d", "9s" },
			{ "Unpaired", "Top pair", "AhKdKs7c2d", "5h", "9c" },
			{ "Unpaired", "Middle or bottom pair", "9h7dKs7c2d", "5h", "Jc" },
			{ "Any", "Nothing", "9h4cAsKd7c", "2h", "Jd" },
			{ "Two of a suit", "Flush draw", "AhJhKh7h2c", "4d", null },
			{ "Any", "Open-ended straight draw", "9h8dTs7c2s", "3d", null } };

		#endregion

		#region Member Variables

		private static HandGroupsProvider instance = null;

		private PreFlopHandGroups preFlopHandGroups = new PreFlopHandGroups();
		private FlopHandGroups flopHandGroups = new FlopHandGroups();
		private TurnHandGroups turnHandGroups = new TurnHandGroups();
		private RiverHandGroups riverHandGroups = new RiverHandGroups();

		#endregion

		#region Construction

		private HandGroupsProvider()
		{
			for (int i = 0; i < faces.Length; i++)
				AddPreFlop(faces[i], faces[i], PreFlopHandGroup.GroupType.Pair);
			for (int type = 0; type < 2; type++)
				for (int i = 0; i < faces.Length; i++)
					for (int j = i + 1; j < faces.Length; j++)
						AddPreFlop(faces[i], faces[j], type == 0 ? PreFlopHandGroup.GroupType.Suited : PreFlopHandGroup.GroupType.Offsuit);

			for (int i = 0; i < groups.GetLength(0); i++)
			{
				string example = groups[i, 2];
				flopHandGroups.Items.Add(new HandGroup(flopHandGroups.Items.Count, groups[i, 0], groups[i, 1], example));
				example += groups[i, 3];
				turnHandGroups.Items.Add(new HandGroup(turnHandGroups.Items.Count, groups[i, 0], groups[i, 1], example));
				if (groups[i, 4] != null)
					riverHandGroups.Items.Add(new HandGroup(riverHandGroups.Items.Count, groups[i, 0], groups[i, 1], example + groups[i, 4]));
			}
		}

		private void AddPreFlop(char firstFace, char secondFace, PreFlopHandGroup.GroupType type)
		{
			preFlopHandGroups.Items.Add(new PreFlopHandGroup(preFlopHandGroups.Items.Count, firstFace, secondFace, type));
		}

		#endregion

		#region Properties

		public static HandGroupsProvider Instance
		{
			get
			{
				if (instance == null)
					instance = new HandGroupsProvider();
				return instance;
			}
		}

		public PreFlopHandGroups PreFlopHandGroups
		{
			get { return preFlopHandGroups; }
		}

		public FlopHandGroups FlopHandGroups
		{
			get { return flopHandGroups; }
		}

		public TurnHandGroups TurnHandGroups
		{
			get { return turnHandGroups; }
		}

		public RiverHandGroups RiverHandGroups
		{
			get { return riverHandGroups; }
		}

		#endregion
	}
}

using System.IO;
using System.Reflection;
using PokerProfile.Data;
using PokerProfile.Data.HandGroups;
using PokerProfile.Serialization;

namespace PokerProfile
{
	/// <summary>
	/// Opens, saves and creates profiles, and knows where the profiles are kept: the Profiles
	/// folder beside the programs.
	/// </summary>
	public class ProfileController
	{
		#region Constants

		private const string ProfilesDirectoryName = "Profiles";
		private const string DefaultProfileFileName = "Default.ppf";

		#endregion

		#region Construction

		private static ProfileController instance = null;

		private ProfileController()
		{
		}

		public static ProfileController Instance
		{
			get
			{
				if (instance == null)
					instance = new ProfileController();
				return instance;
			}
		}

		#endregion

		#region Properties

		public string DefaultProfileFolderPath
		{
			get
			{
				string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				return Path.Combine(path, ProfilesDirectoryName);
			}
		}

		public string DefaultProfilePath
		{
			get { return Path.Combine(DefaultProfileFolderPath, DefaultProfileFileName); }
		}

		#endregion

		#region Methods

		/// <summary>
		/// The profile in the file, of either format; null when the file is of neither.
		/// </summary>
		public Profile GetProfile(string path)
		{
			return ProfileSerializer.Instance.Deserialize(path);
		}

		/// <summary>
		/// Writes the profile in the current format.
		/// </summary>
		public void SaveProfile(Profile profile, string path)
		{
			ProfileSerializer.Instance.Serialize(profile, path);
		}

		/// <summary>
		/// A profile with a default rule for every hand group of every round, and a default value
		/// for every bluffing, check-raise and slow-play item.
		/// </summary>
		public Profile MakeNewProfile()
		{
			Profile profile = new Profile();

			foreach (PreFlopHandGroup handGroup in HandGroupsProvider.Instance.PreFlopHandGroups.Items)
				profile.PreFlopRules.Items.Add(handGroup.Id, ActionRule.DefaultPreFlop);
			FillRules(profile.FlopRules, HandGroupsProvider.Instance.FlopHandGroups);
			FillRules(profile.TurnRules, HandGroupsProvider.Instance.TurnHandGroups);
			FillRules(profile.RiverRules, HandGroupsProvider.Instance.RiverHandGroups);

			for (BluffingTypes bluffingType = BluffingTypes.FlopBlindJunk; bluffingType <= BluffingTypes.RiverLastAllCheck; bluffingType++)
				profile.Bluffing.BluffingItems.Add(bluffingType, NewPlayingStyle());
			for (BettingAgainTypes bettingType = BettingAgainTypes.FlopFlop; bettingType <= BettingAgainTypes.TurnRiver; bettingType++)
				profile.Bluffing.BettingItems.Add(bettingType, new BettingAgain());

			for (RoundTypes round = RoundTypes.Flop; round <= RoundTypes.River; round++)
			{
				CheckRaiseItem checkRaiseItem = new CheckRaiseItem();
				for (HandTypes handType = HandTypes.Min; handType <= HandTypes.Max; handType++)
					checkRaiseItem.Items.Add(handType, new CheckRaiseItem.CheckRaiseData(0, NewPlayingStyle()));
				profile.CheckRaise.Items.Add(round, checkRaiseItem);
			}

			for (HandTypes handType = HandTypes.Min; handType <= HandTypes.Max; handType++)
				profile.SlowPlay.Items.Add(handType, NewPlayingStyle());

			return profile;
		}

		private static void FillRules(ActionRules rules, HandGroupsBase handGroups)
		{
			foreach (HandGroup handGroup in handGroups.Items)
				rules.Items.Add(handGroup.Id, ActionRule.Default);
		}

		private static PlayingStyle NewPlayingStyle()
		{
			PlayingStyle playingStyle = new PlayingStyle();
			playingStyle.Styles.Add(PlayingStyle.DefaultStyleName, 0);
			return playingStyle;
		}

		#endregion
	}
}

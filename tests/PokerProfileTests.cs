using System;
using System.Collections;
using System.IO;
using System.Linq;
using PokerProfile;
using PokerProfile.Data;
using PokerProfile.Data.Cards;
using PokerProfile.Data.HandGroups;
using PokerProfile.Data.TableTypes;
using PokerProfile.Serialization;
using Xunit;
using ProfileAction = PokerProfile.Data.Action;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The profile library (001): model, XML and old binary formats, hand groups, table types.
	/// </summary>
	public class PokerProfileTests : IDisposable
	{
		private string folder = Path.Combine(Path.GetTempPath(), "pokerprofiletests-" + Guid.NewGuid().ToString("N"));

		public PokerProfileTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		/// <summary>
		/// A new profile with a value changed in every part.
		/// </summary>
		internal static Profile MakeFilledProfile()
		{
			Profile profile = ProfileController.Instance.MakeNewProfile();
			profile.PreFlopRules.Items[3].RecommendedActions[PositionTypes.Button][PotStateTypes.Raised] =
				new ProfileAction(ActionTypes.Call, ActionTypes.Reraise, 25);
			profile.RiverRules.Items[1].RecommendedActions[PositionTypes.Last][PotStateTypes.NoCallers] =
				new ProfileAction(ActionTypes.Bet);
			profile.PlayerNotes.Text = "plays tight";
			profile.Bluffing.MaxPlayers = 3;
			profile.Bluffing.BettingItems[BettingAgainTypes.FlopBetting].Bet = 35;
			profile.Bluffing.BluffingItems[BluffingTypes.TurnLastNoBet].Styles["Loose"] = 60;
			profile.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].Number = 4;
			profile.SlowPlay.Items[HandTypes.Quads].Styles["Default"] = 90;
			return profile;
		}

		internal static void AssertFilledProfile(Profile profile)
		{
			Assert.Equal(new ProfileAction(ActionTypes.Call, ActionTypes.Reraise, 25),
				profile.PreFlopRules.Items[3].RecommendedActions[PositionTypes.Button][PotStateTypes.Raised]);
			Assert.Equal(new ProfileAction(ActionTypes.Bet),
				profile.RiverRules.Items[1].RecommendedActions[PositionTypes.Last][PotStateTypes.NoCallers]);
			Assert.Equal("plays tight", profile.PlayerNotes.Text);
			Assert.Equal(3, profile.Bluffing.MaxPlayers);
			Assert.Equal(35, profile.Bluffing.BettingItems[BettingAgainTypes.FlopBetting].Bet);
			Assert.Equal(60, profile.Bluffing.BluffingItems[BluffingTypes.TurnLastNoBet].GetStyle("Loose"));
			Assert.Equal(4, profile.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].Number);
			Assert.Equal(90, profile.SlowPlay.Items[HandTypes.Quads].GetStyle("Tight"));
			Assert.Equal(HandGroupsProvider.Instance.FlopHandGroups.Items.Count, profile.FlopRules.Items.Count);
		}

		[Fact]
		public void XmlProfileRoundTripsThroughSerializer2000()
		{
			string path = Path.Combine(folder, "a.ppf");
			ProfileSerializer2000 serializer = new ProfileSerializer2000();
			serializer.Serialize(MakeFilledProfile(), path);

			Assert.True(serializer.CanDeserialize(path));
			AssertFilledProfile(serializer.Deserialize(path));
		}

		[Fact]
		public void XmlProfileOfAnotherVersionIsRefused()
		{
			string path = Path.Combine(folder, "old.ppf");
			File.WriteAllText(path, "<Profile><Version><Major>1</Major><Minor>5</Minor><Build>0</Build><Revision>0</Revision></Version></Profile>");
			Assert.False(new ProfileSerializer2000().CanDeserialize(path));
			Assert.Null(ProfileSerializer.Instance.GetProfileVersion(path));

			// An empty Version element has no closing tag to end the scan: the end of the file does.
			File.WriteAllText(path, "<Profile><Version/></Profile>");
			System.Threading.Tasks.Task<bool> check = System.Threading.Tasks.Task.Run(() => new ProfileSerializer2000().CanDeserialize(path));
			Assert.True(check.Wait(10000));
			Assert.False(check.Result);
		}

		[Fact]
		public void VersionsCompareByValue()
		{
			Assert.True(ProfileVersion.CurrentVersion == new ProfileVersion(2, 0, 0, 0));
			Assert.True(ProfileVersion.CurrentVersion != new ProfileVersion(2, 0, 0, 1));
			Assert.True(ProfileVersion.CurrentVersion != null);
		}

		[Fact]
		public void CloneIsDeep()
		{
			Profile source = MakeFilledProfile();
			Profile copy = (Profile)source.Clone();
			copy.PreFlopRules.Items[3].RecommendedActions[PositionTypes.Button][PotStateTypes.Raised].Percent = 75;
			copy.Bluffing.BettingItems[BettingAgainTypes.FlopBetting].Bet = 5;
			copy.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].PlayingStyle.Styles["Default"] = 40;
			copy.SlowPlay.Items[HandTypes.Quads].Styles["Default"] = 10;
			copy.TurnRules.Items.SetValue(0, null);

			AssertFilledProfile(source);
			Assert.Equal(0, source.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].PlayingStyle.GetStyle("x"));
			Assert.NotNull(source.TurnRules.Items[0]);
		}

		[Fact]
		public void DefaultRulesAreNewEachCallAndOfferedActions()
		{
			ActionRule rule = ActionRule.Default;
			Assert.NotSame(rule, ActionRule.Default);
			rule.RecommendedActions[PositionTypes.First][PotStateTypes.NoCallers].FirstAction = ActionTypes.Bet;
			Assert.Equal(ActionTypes.Check, ActionRule.Default.RecommendedActions[PositionTypes.First][PotStateTypes.NoCallers].FirstAction);
			Assert.Equal(7, ActionRule.DefaultPreFlop.RecommendedActions.Count);
			Assert.Equal(ActionTypes.Null, ActionRule.DefaultPreFlop.RecommendedActions[PositionTypes.BigBlind][PotStateTypes.NoCallers].FirstAction);
		}

		[Fact]
		public void ActionListGivesTheActionsOfASpot()
		{
			Assert.Empty(ActionList.GetActionList(new Combination(RoundTypes.PreFlop, PositionTypes.BigBlind, PotStateTypes.NoCallers)));
			ArrayList checkBet = ActionList.GetActionList(new Combination(RoundTypes.Turn, PositionTypes.First, PotStateTypes.NoCallers));
			Assert.Equal(new ProfileAction(ActionTypes.Check), checkBet[0]);
			Assert.Equal(new ProfileAction(ActionTypes.Bet), checkBet[1]);
			Assert.False(checkBet.Contains(new ProfileAction(ActionTypes.Fold)));
			ArrayList raised = ActionList.GetActionList(new Combination(RoundTypes.Flop, PositionTypes.Late, PotStateTypes.Raised));
			Assert.Equal(new object[] { new ProfileAction(ActionTypes.Fold), new ProfileAction(ActionTypes.Call), new ProfileAction(ActionTypes.Reraise) },
				raised.GetRange(0, 3).ToArray());
		}

		[Fact]
		public void ControllerOpensBothFormatsAndSavesTheCurrentOne()
		{
			string oldPath = Path.Combine(folder, "old.ppf");
			File.WriteAllBytes(oldPath, MakeOldFormatFile());
			string xmlPath = Path.Combine(folder, "new.ppf");
			ProfileController.Instance.SaveProfile(MakeFilledProfile(), xmlPath);

			AssertFilledProfile(ProfileController.Instance.GetProfile(xmlPath));
			Assert.Equal(new ProfileVersion(1, 0, 0, 0), ProfileSerializer.Instance.GetProfileVersion(oldPath));
			Profile old = ProfileController.Instance.GetProfile(oldPath);
			ProfileAction callFold = new ProfileAction(ActionTypes.Call, ActionTypes.Fold, 25);
			Assert.Equal(callFold, old.PreFlopRules.Items[5].RecommendedActions[PositionTypes.Button][PotStateTypes.Raised]);
			Assert.Equal(callFold, old.FlopRules.Items[5].RecommendedActions[PositionTypes.First][PotStateTypes.Raised]);
			Assert.Equal(new ProfileAction(), old.FlopRules.Items[5].RecommendedActions[PositionTypes.Last][PotStateTypes.Raised]);
			Assert.Equal(HandGroupsProvider.Instance.RiverHandGroups.Items.Count, old.RiverRules.Items.Count);
			Assert.Equal("plays tight", old.PlayerNotes.Text);
			Assert.Equal(10, old.Bluffing.BluffingItems[BluffingTypes.FlopBlindSmallPair].GetStyle("Default"));
			Assert.Equal(5, old.Bluffing.BettingItems[BettingAgainTypes.FlopTurn].Bet);
			Assert.Equal(1, old.Bluffing.BettingItems[BettingAgainTypes.FlopTurn].MaxOpponents);
			Assert.Equal(4, old.Bluffing.MaxPlayers);
			Assert.True(old.Bluffing.IsCheckOdds);
			Assert.Equal(17, old.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].Number);
			Assert.Equal(59, old.SlowPlay.Items[HandTypes.TopPairNutKickerNoBoard].GetStyle("Default"));
		}

		[Fact]
		public void OldFormatFileNotReadToItsExactEndIsRefused()
		{
			byte[] file = MakeOldFormatFile();
			string path = Path.Combine(folder, "short.ppf");
			File.WriteAllBytes(path, new ArraySegment<byte>(file, 0, file.Length - 1).ToArray());
			Assert.Null(ProfileSerializer.Instance.Deserialize(path));
			File.WriteAllBytes(path, new ArraySegment<byte>(file, 0, file.Length).Concat(new byte[1]).ToArray());
			Assert.False(new ProfileSerializer1000().CanDeserialize(path));
		}

		[Fact]
		public void NewProfileHasARuleForEveryHandGroup()
		{
			Profile profile = ProfileController.Instance.MakeNewProfile();
			ActionRules[] rules = { profile.PreFlopRules, profile.FlopRules, profile.TurnRules, profile.RiverRules };
			HandGroupsBase[] groups = { HandGroupsProvider.Instance.PreFlopHandGroups, HandGroupsProvider.Instance.FlopHandGroups,
				HandGroupsProvider.Instance.TurnHandGroups, HandGroupsProvider.Instance.RiverHandGroups };
			for (int round = 0; round < rules.Length; round++)
			{
				Assert.Equal(groups[round].Items.Count, rules[round].Items.Count);
				for (int id = 0; id < groups[round].Items.Count; id++)
					Assert.Equal(7, rules[round].Items[id].RecommendedActions.Count);
			}
			Assert.Equal(169, profile.PreFlopRules.Items.Count);
		}

		[Fact]
		public void HandGroupExamplesAreRealCards()
		{
			HandGroupsBase[] groups = { HandGroupsProvider.Instance.FlopHandGroups, HandGroupsProvider.Instance.TurnHandGroups,
				HandGroupsProvider.Instance.RiverHandGroups };
			for (int round = 0; round < groups.Length; round++)
			{
				Assert.NotEmpty(groups[round].Items);
				foreach (HandGroup group in groups[round].Items)
				{
					Assert.Equal(10 + 2 * round, group.Example.Length);
					ArrayList cards = new ArrayList();
					for (int i = 0; i < group.Example.Length; i += 2)
					{
						string text = new Card(Face.GetFace(group.Example[i]), Suit.GetSuit(group.Example[i + 1])).Text;
						Assert.Equal(group.Example.Substring(i, 2), text);
						Assert.DoesNotContain(text, cards.ToArray());
						cards.Add(text);
					}
				}
			}
			PreFlopHandGroup suited = (PreFlopHandGroup)HandGroupsProvider.Instance.PreFlopHandGroups.Items[13];
			Assert.Equal("AKs", suited.HandText);
			Assert.Throws<ArgumentException>(delegate { Face.GetFace('1'); });
		}

		[Fact]
		public void TableTypesFactoryListsFilesAndRaisesChange()
		{
			TableTypesSettingsFactory factory = TableTypesSettingsFactory.Instance;
			string extra = Path.Combine(factory.TableTypeSettingsPath, "TestExtra.tbltypes");
			File.Copy(Path.Combine(factory.TableTypeSettingsPath, "Default.tbltypes"), extra, true);
			Directory.SetLastWriteTimeUtc(factory.TableTypeSettingsPath, DateTime.UtcNow.AddSeconds(1));
			try
			{
				factory = TableTypesSettingsFactory.Instance;
				Assert.Equal("Default", factory.CurrentTableTypesSettings.Name);
				Assert.Equal("Tight", factory.CurrentTableTypesSettings.TableTypesSettings.TableTypes[0].Name);
				Assert.Equal(ConditionType.Between, factory.CurrentTableTypesSettings.TableTypesSettings.TableTypes[2].Rules[0].Condition);

				int changes = 0;
				TableTypeSettingsChangedEventHandler handler = delegate { changes++; };
				TableTypesSettingsFactory.TableTypeSettingsChanged += handler;
				foreach (TableTypesSettingsAdapter adapter in factory.TableTypesSettings)
					if (adapter.Name == "TestExtra")
						adapter.IsCurrent = true;
				TableTypesSettingsFactory.TableTypeSettingsChanged -= handler;

				Assert.Equal(1, changes);
				Assert.Equal("TestExtra", factory.CurrentTableTypesSettings.Name);
			}
			finally
			{
				File.Delete(extra);
				TableTypesSettingsFactory.Instance.CurrentTableTypeSettingsName = "Default";
			}
		}
	}
}

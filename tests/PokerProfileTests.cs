using System;
using System.Collections;
using System.IO;
using PokerProfile;
using PokerProfile.Data;
using PokerProfile.Data.Cards;
using PokerProfile.Data.HandGroups;
using PokerProfile.Data.TableTypes;
using PokerProfile.Serialization;
using Xunit;
using ProfileAction = PokerProfile.Data.Action;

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

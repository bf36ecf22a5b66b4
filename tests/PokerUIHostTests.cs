/*
 * Exercises the parts of PokerUI a native host calls: the mini view's setters and the messages it
 * sends back, the profile debugger's history, profile format updates and the saved user settings.
 * Private controls are read with Get and handlers fired with Call. Stderr collects the text
 * printed while its delegate runs. Profiles and settings are written to a temporary folder for
 * each test. The tests that touch the shipped default profile or the settings location put them
 * back in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PokerProfile;
using PokerProfile.Data.HandGroups;
using PokerProfile.Serialization;
using PokerUI;
using PokerUI.PokerProfileDebugger;
using PokerUI.PokerProfileDebugger.Data;
using PokerUI.PokerProfileUpdate;
using Xunit;
using AdviceTypes = PokerProfile.Data.AdviceTypes;
using AdviceTypeTypes = PokerProfile.Data.AdviceTypeTypes;
using PositionTypes = PokerProfile.Data.PositionTypes;
using PotStateTypes = PokerProfile.Data.PotStateTypes;
using ProfileVersion = PokerProfile.Data.ProfileVersion;
using RoundTypes = PokerProfile.Data.RoundTypes;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The parts of PokerUI that the native host drives: the mini view, the profile debugger, the
	/// profile update and the per-user settings. Profiles and settings go to a temporary folder.
	/// </summary>
	public class PokerUIHostTests : IDisposable
	{
		private string folder = Path.Combine(Path.GetTempPath(), "pokeruihosttests-" + Guid.NewGuid().ToString("N"));

		public PokerUIHostTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			Directory.Delete(folder, true);
		}

		#region Helpers

		/// <summary>
		/// The mini view shown as the host shows it.
		/// </summary>
		private static PokerCalculatorForm NewMiniView()
		{
			PokerCalculatorForm form = new PokerCalculatorForm();
			form.Show();
			return form;
		}

		/// <summary>
		/// The old-format bytes from MakeOldFormatFile; the update tests expect such a file to need
		/// converting.
		/// </summary>
		private string OldProfile(string name)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllBytes(path, MakeOldFormatFile());
			return path;
		}
		#endregion

		[Fact]
		public void MiniViewShowsWhatTheHostSetsAndSendsItsRequests()
		{
			PokerCalculatorForm form = NewMiniView();
			// CallbackWindow becomes hwnd and StartCaptureCommand the wParam of the first message
			// sent, as the captured output shows.
			form.CallbackWindow = 4660;
			form.StartCaptureCommand = 100;
			form.AddPokerClient(1, "SiteA");
			form.AddPokerClient(2, "SiteB");
			// A card value v shows cardsFaces[v - 1]: 26 puts faces[25] in the second preflop box,
			// and 27 in SetFlop puts faces[26] in the third flop box.
			form.SetPreflop(13, 26);
			form.SetPlayer(1, "Alice");
			// The type is drawn beside the name: the name's cell is repainted.
			DataGrid grid = (DataGrid)Get(form, "tableDataGrid");
			Rectangle repainted = Rectangle.Empty;
			grid.Invalidated += delegate(object sender, InvalidateEventArgs e) { repainted = e.InvalidRect; };
			form.SetPlayerType(1, "Tight", "Tight");
			Assert.Equal(grid.GetCellBounds(0, 1), repainted);
			// Actions are kept per round: the Raise sent before SetFlop lands in PlayerActions[0],
			// and the Bet after it in PlayerActions[1].
			form.AddPlayerAction(1, PlayerAction.Raise);
			form.SetFlop(1, 14, 27);
			form.AddPlayerAction(1, PlayerAction.Bet);
			form.SetAdvice(Advice.Call);
			form.SetAdviceType(AdviceType.Bluffing);
			form.SetPotState(PotState.Reraised);
			// The numbers are shown with two decimals, the second with " to 1" appended: 4.5
			// becomes "4.50" and 21.2 becomes "21.20 to 1".
			form.AddCombinationStatistics("Flush", 0, 4.5, 21.2);

			Image[] faces = (Image[])Get(form, "cardsFaces");
			Assert.Same(faces[25], ((PictureBox)Get(form, "preflopCard2PictureBox")).Image);
			Assert.Same(faces[26], ((PictureBox)Get(form, "flopCard3PictureBox")).Image);
			Seat seat = ((PokerUI.DataGridColumn)Get(form, "seat1DataGridColumn")).Seat;
			Assert.Equal("Alice", seat.PlayerName);
			Assert.Equal("Tight", seat.PlayerTypePicture);
			Assert.Equal(new object[] { PlayerAction.Raise }, seat.PlayerActions[0].ToArray());
			Assert.Equal(new object[] { PlayerAction.Bet }, seat.PlayerActions[1].ToArray());
			Assert.Same(((Image[])Get(form, "advices"))[2], ((PictureBox)Get(form, "recommendedActionPictureBox")).Image);
			Assert.Equal("Bluffing", ((Label)Get(form, "adviceTypeLabel")).Text);
			Assert.Equal("Reraised", ((TextBox)Get(form, "potTextBox")).Text);
			ListViewItem stat = ((ListView)Get(form, "combinationsStatisticsListView")).Items[0];
			Assert.Equal("Flush 4.50 21.20 to 1", stat.Text + " " + stat.SubItems[1].Text + " " + stat.SubItems[2].Text);

			// The stand-in of SendMessageW prints each message the form sends to the host window.
			string sent = Stderr(delegate
			{
				((Button)Get(form, "startStopCaptureButton")).PerformClick();
				((ComboBox)Get(form, "pokerClientsComboBox")).SelectedIndex = 1;
				form.Close();
			});
			Assert.Equal("SendMessageW hwnd=4660 msg=0x0111 wParam=100 lParam=0\n"
				+ "SendMessageW hwnd=4660 msg=0x0561 wParam=2 lParam=0\n"
				+ "SendMessageW hwnd=4660 msg=0x0562 wParam=0 lParam=0\n", sent);
			// Without CanClose, Close only sends the message and the form stays alive; with
			// CanClose set, Close disposes it.
			Assert.False(form.IsDisposed);
			form.CanClose = true;
			form.Close();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void AdvicePictureStaysItsTimeThenClears()
		{
			PokerCalculatorForm form = NewMiniView();
			PictureBox picture = (PictureBox)Get(form, "recommendedActionPictureBox");
			// A new advice is held until actionTimer ticks once. None arriving before that tick
			// leaves the picture, and the tick then clears it. After a tick, None clears it at
			// once.
			form.SetAdvice(Advice.Raise);
			form.SetAdvice(Advice.None);
			Assert.NotNull(picture.Image);
			Call(form, "actionTimer_Tick");
			Assert.Null(picture.Image);

			form.SetAdvice(Advice.Fold);
			Call(form, "actionTimer_Tick");
			Assert.NotNull(picture.Image);
			form.SetAdvice(Advice.None);
			Assert.Null(picture.Image);
			form.Dispose();
		}

		[Fact]
		public void DebuggerListsEntriesNewestFirstCopiesAndClears()
		{
			PokerProfileDebuggerController debugger = new PokerProfileDebuggerController();
			debugger.Show();
			debugger.SetRound(RoundTypes.PreFlop);
			debugger.SetPlayerCards("AhKd");
			debugger.SetPosition(PositionTypes.Button);
			debugger.SetPotState(PotStateTypes.NoCallers);
			debugger.SetRuleID(0);
			debugger.SetAdvice(AdviceTypes.Raise);
			// NewDebugEntry closes the first entry; the calls after it fill a second entry that is
			// listed without another NewDebugEntry.
			debugger.NewDebugEntry();
			debugger.SetRound(RoundTypes.Flop);
			debugger.SetBoardCards("2c7d9h");
			debugger.SetPosition(PositionTypes.Late);
			debugger.SetPotState(PotStateTypes.Raised);
			debugger.SetRuleID(3);
			debugger.SetAdvice(AdviceTypes.Call);
			debugger.SetAdviceType(AdviceTypeTypes.Bluffing);

			object view = Get(Get(debugger, "pokerProfileDebuggerForm"), "adviceHistoryView");
			ListView list = (ListView)Get(view, "listViewAdviceHistory");
			Assert.Equal(2, list.Items.Count);
			HandGroup flopGroup = (HandGroup)HandGroupsProvider.Instance.FlopHandGroups.Items[3];
			PreFlopHandGroup preflopGroup = (PreFlopHandGroup)HandGroupsProvider.Instance.PreFlopHandGroups.Items[0];
			// Newest first. Rule IDs show one higher, 0 as "1" and 3 as "4", with the text of the
			// hand group at that ID taken from the preflop or flop groups to match the round.
			string[][] rows = new string[][] {
				new string[] { "Flop", "AhKd", "2c7d9h", "Late", "Raised", "4 - Board: " + flopGroup.BoardText + ", Hand: " + flopGroup.HandText + " ", "Call", "Bluffing" },
				new string[] { "Preflop", "AhKd", "", "Button", "No Callers", "1 - " + preflopGroup.HandText + " (" + preflopGroup.GroupText + ")", "Raise", "" } };
			// The sub-item columns compared; the others are not checked.
			int[] columns = new int[] { 0, 1, 2, 3, 4, 8, 9, 10 };
			for (int row = 0; row < rows.Length; row++)
				for (int i = 0; i < columns.Length; i++)
					Assert.Equal(rows[row][i], list.Items[row].SubItems[columns[i]].Text);

			list.Items[0].Selected = true;
			list.Items[1].Selected = true;
			// Copies every selected entry as "Label: value; " lines, one per line.
			Call(view, "menuItemCopy_Click");
			string copied = Clipboard.GetText();
			Assert.Contains("Round: Flop; " + Environment.NewLine + "Player Cards: AhKd; ", copied);
			Assert.Contains("Round: Preflop; ", copied);
			Call(view, "menuItemClearAll_Click");
			Assert.Equal(0, list.Items.Count);
			debugger.Close();
		}

		[Fact]
		public void HistoryKeepsTheNewestThousandEntries()
		{
			AdviceHistory history = new AdviceHistory();
			AdviceHistoryEntry first = new AdviceHistoryEntry();
			AdviceHistoryEntry last = new AdviceHistoryEntry();
			history.AddAdviceHistoryEntry(first);
			// 1 + 999 adds fill the history to 1000, with the first entry last at index 999.
			for (int i = 0; i < 999; i++)
				history.AddAdviceHistoryEntry(new AdviceHistoryEntry());
			Assert.Same(first, history.HistoryEntries[999]);
			// The 1001st add puts the new entry at index 0 and drops the oldest, so the count
			// stays 1000.
			history.AddAdviceHistoryEntry(last);
			Assert.Equal(1000, history.HistoryEntries.Count);
			Assert.Same(last, history.HistoryEntries[0]);
			Assert.False(history.HistoryEntries.Contains(first));
		}

		[Fact]
		public void ProfileUpdateConvertsOldProfilesInPlace()
		{
			string path = OldProfile("Old.ppf");
			string expected = Path.Combine(folder, "expected.xml");
			// The expected text is the old file read and written again by the serializer, so the
			// in-place update must produce exactly that text.
			ProfileSerializer.Instance.Serialize(ProfileSerializer.Instance.Deserialize(path), expected);
			PokerProfileUpdateController update = new PokerProfileUpdateController();
			Assert.True(update.IsProfilesFolderNeedUpdate(folder));

			update.UpdateProfilesFolder(folder);
			Assert.True(ProfileVersion.CurrentVersion == ProfileSerializer.Instance.GetProfileVersion(path));
			Assert.Equal(File.ReadAllText(expected), File.ReadAllText(path));
			Assert.False(update.IsProfilesFolderNeedUpdate(folder));
		}

		[Fact]
		public void ProfileUpdateLeavesCurrentProfilesAlone()
		{
			string current = Path.Combine(folder, "Current.ppf");
			ProfileController.Instance.SaveProfile(ProfileController.Instance.MakeNewProfile(), current);
			DateTime written = new DateTime(2006, 1, 1);
			// A fixed write time makes any rewrite of the current profile show up.
			File.SetLastWriteTime(current, written);
			string old = OldProfile("Old.ppf");
			PokerProfileUpdateController update = new PokerProfileUpdateController();

			Assert.False(update.UpdateProfile(current));
			update.UpdateProfilesFolder(folder);
			Assert.Equal(written, File.GetLastWriteTime(current));
			// The folder update converted the old profile while leaving the current one untouched.
			Assert.False(update.IsProfileNeedUpdate(old));
		}

		[Fact]
		public void ProfileUpdateOfTheDefaultFolderAsksAndRunsAgain()
		{
			string path = ProfileController.Instance.DefaultProfilePath;
			// The shipped default profile's bytes, written back in finally whatever happens.
			byte[] shipped = File.ReadAllBytes(path);
			PokerProfileUpdateController update = new PokerProfileUpdateController();
			// WhenDialog arms an answer for one message box, so it is called again before each run
			// that should prompt; the middle run has nothing to update.
			System.Action yesToThePrompt = delegate
			{
				WhenDialog("MessageBoxForm", delegate(Form box) { box.DialogResult = DialogResult.Yes; });
			};
			try
			{
				// Updated after asking, then nothing left to update, then the same again.
				yesToThePrompt();
				update.UpdateDefaultFolderWithUI();
				Assert.False(update.IsProfileNeedUpdate(path));
				update.UpdateDefaultFolderWithUI();
				File.WriteAllBytes(path, shipped);
				yesToThePrompt();
				update.UpdateDefaultFolderWithUI();
				Assert.False(update.IsProfileNeedUpdate(path));
			}
			finally
			{
				File.WriteAllBytes(path, shipped);
			}
		}

		[Fact]
		public void SettingsAreSavedAndReadBack()
		{
			string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
			// The settings files follow XDG_DATA_HOME, pointed here at the temporary folder.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
			try
			{
				PokerProConfig config = new PokerProConfig();
				config.MiniView = false;
				config.Mute = true;
				config.UserName = "Ann";
				config.CustomerId = 7;
				config.SoundSettings = new SoundSettings();
				config.SoundSettings.AddSoundSettingsItem(new SoundSettingsItem("Raise", "Action Sounds", "raise.wav", true));
				OverlayItemsGroupSettings group = new OverlayItemsGroupSettings();
				group.Name = "Stats";
				group.Visible = false;
				group.Items = new OverlayItemSettings[] { new OverlayItemSettings() };
				group.Items[0].Name = "Pot";
				OverlayTemplateSettings template = new OverlayTemplateSettings();
				template.PokerClientId = 2;
				template.ItemsGroups = new OverlayItemsGroupSettings[] { group };
				config.OverlaySettings = new OverlaySettings();
				config.OverlaySettings.TemplatesSettings = new OverlayTemplateSettings[] { template };
				// The PokerProConfig object is installed as the instance and saved; Config is a
				// separate settings object with its own Save.
				PokerProConfig.SetConfig(config);
				config.Save();
				Config.Instance.SimulationHandsCount = 5000;
				Config.Instance.OpponentsCount = 3;
				Config.Instance.Save();
				// After Reload, Instance is read back from disk, as the NotSame check confirms.
				PokerProConfig.Reload();
				Config.Reload();

				PokerProConfig read = PokerProConfig.Instance;
				Assert.NotSame(config, read);
				Assert.Equal("False True Ann 7", read.MiniView + " " + read.Mute + " " + read.UserName + " " + read.CustomerId);
				SoundSettingsItem sound = read.SoundSettings.Items[0];
				Assert.Equal("Raise Action Sounds raise.wav True", sound.Name + " " + sound.GroupName + " " + sound.SoundFile + " " + sound.IsPredefined);
				OverlayTemplateSettings readTemplate = read.OverlaySettings.TemplatesSettings[0];
				Assert.Equal(2, readTemplate.PokerClientId);
				Assert.False(readTemplate.ItemsGroups[0].Visible);
				Assert.Equal("Pot", readTemplate.ItemsGroups[0].Items[0].Name);
				Assert.Equal(5000, Config.Instance.SimulationHandsCount);
				Assert.Equal(3, Config.Instance.OpponentsCount);

				// Saved after Reload, a held settings object writes what it holds.
				Config held = Config.Instance;
				held.OpponentsCount = 4;
				Config.Reload();
				// held was saved after Reload had detached it from Instance, yet its value 4 is
				// what the next Reload reads.
				held.Save();
				Config.Reload();
				Assert.Equal(4, Config.Instance.OpponentsCount);
			}
			finally
			{
				PokerProConfig.Reload();
				Config.Reload();
				// Restores the variable's earlier value, which removes it if it had been unset.
				Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
			}
		}
	}
}

/*
 * Tests the profile builder end to end by invoking ProfileForm's private menu handlers and
 * answering the modal dialogs they open from timers. Each test sets XDG_DATA_HOME to a fresh
 * temporary folder and clears the UserConfig singleton field before and after, so a cleared field
 * stands for the next program start. Profiles are saved through ProfileController and told apart
 * by Bluffing.MaxPlayers. A caption ending in "*" marks unsaved changes. Dispose stops the dialog
 * timers, disposes any open form, clears the config again and restores the variable.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PokerProfile;
using PokerProfile.Data;
using PokerProfileBuilder.Config;
using PokerProfileBuilder.UI;
using Xunit;
using ProfileAction = PokerProfile.Data.Action;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The profile editor driven through ProfileForm and its menu handlers: start, the File and Settings
	/// menus, and the PreFlop, Flop, Turn and River tabs. Per-user settings go to a temporary folder.
	/// </summary>
	public class BuilderTests : IDisposable
	{
		private string folder = Path.Combine(Path.GetTempPath(), "buildertests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// The value from before the tests (null when unset) is put back in Dispose; setting null
		/// removes the variable.
		/// </summary>
		private string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
		private ProfileForm form;
		/// <summary>
		/// Every timer WhenDialog starts is kept so Dispose can stop the ones whose dialog never
		/// came; left running, one could answer a dialog in a later test.
		/// </summary>
		private System.Collections.ArrayList timers = new System.Collections.ArrayList();

		public BuilderTests()
		{
			Directory.CreateDirectory(folder);
			// The variable is set before the config is cleared, so the next UserConfig.Instance is
			// read with the temporary folder in place.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
			NextStart();
		}

		public void Dispose()
		{
			// Timers stop first so none of them acts on the form while it is disposed.
			foreach (Timer timer in timers)
				timer.Stop();
			if (form != null)
				form.Dispose();
			// Cleared again so the next test does not reuse a config loaded from this folder,
			// which is deleted next.
			NextStart();
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
			Directory.Delete(folder, true);
		}

		#region Helpers
		/// <summary>
		/// Calls a menu item's Click handler of the form.
		/// </summary>
		private void Click(string handler, object sender)
		{
			// Reflection wraps any exception the handler throws in a TargetInvocationException.
			typeof(ProfileForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { sender, EventArgs.Empty });
		}

		/// <summary>
		/// The user config is read again, as at the next start of the program.
		/// </summary>
		private static void NextStart()
		{
			// A static field, so SetValue takes null as the target object.
			typeof(UserConfig).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		}

		private ProfileForm Start()
		{
			form = new ProfileForm();
			form.Show();
			return form;
		}

		/// <summary>
		/// TestHelpers.WhenDialog, with its timer stopped when the test ends.
		/// </summary>
		private void WhenDialog(string typeName, System.Action<Form> answer)
		{
			timers.Add(TestHelpers.WhenDialog(typeName, answer));
		}

		private void Answer(DialogResult result)
		{
			// Setting DialogResult closes a modal form with that result, so the handler waiting on
			// the message box goes on.
			WhenDialog("MessageBoxForm", delegate(Form dialog) { dialog.DialogResult = result; });
		}

		/// <summary>
		/// The file dialog of the form gets the path and its Open/Save button is clicked.
		/// </summary>
		private void Choose(string dialogName, string path)
		{
			// FileName is set before the handler runs, because once it shows the dialog modally
			// the test code waits until the timer clicks the Open/Save button.
			FileDialog fileDialog = (FileDialog)Get(form, dialogName);
			fileDialog.FileName = path;
			WhenDialog("DialogForm", delegate(Form dialog) { ((Button)Get(fileDialog, "openSaveButton")).PerformClick(); });
		}

		private string SaveProfile(string name, int maxPlayers)
		{
			// Only MaxPlayers differs from a new profile, so reading it back tells which file was
			// loaded.
			Profile profile = ProfileController.Instance.MakeNewProfile();
			profile.Bluffing.MaxPlayers = maxPlayers;
			string path = Path.Combine(folder, name);
			ProfileController.Instance.SaveProfile(profile, path);
			return path;
		}

		/// <summary>
		/// A change on the Bluffing tab, which marks the profile modified.
		/// </summary>
		private void Modify(int maxPlayers)
		{
			((NumericUpDown)Get(Get(form, "profileBluffingView"), "numericUpDownMaxPlayers")).Value = maxPlayers;
		}

		/// <summary>
		/// Brings the view's tab to the front, as a click on the tab does.
		/// </summary>
		private object Tab(string viewName)
		{
			Control view = (Control)Get(form, viewName);
			((TabControl)Get(form, "tabControl")).SelectedTab = (TabPage)view.Parent;
			return view;
		}

		private static string Caption(string fileName)
		{
			return "Poker Profile Builder - " + fileName;
		}
		#endregion

		#region Start, File and Settings menus
		[Fact]
		public void StartShowsTheStatusWindowThenOpensTheLastFile()
		{
			string path = SaveProfile("last.ppf", 6);
			// The last file opened is what the next start loads.
			UserConfig.Instance.LastFileOpened = path;

			form = new ProfileForm();
			// Right after construction the status window is up, and once Show has run the
			// controller's form field is null again.
			Assert.True(((Form)Get(PokerProfileBuilder.UI.StatusBox.StatusBoxController.Instance, "form")).Visible);
			form.Show();

			Assert.Null(Get(PokerProfileBuilder.UI.StatusBox.StatusBoxController.Instance, "form"));
			Assert.Equal(path, form.CurrentFilePath);
			Assert.Equal(6, form.Profile.Bluffing.MaxPlayers);
			Assert.Equal(Caption("last.ppf"), form.Text);
		}

		[Fact]
		public void StartWithoutTheLastFileOpensTheDefaultProfileElseANewOne()
		{
			// A path that does not exist, so start falls back.
			UserConfig.Instance.LastFileOpened = Path.Combine(folder, "gone.ppf");

			Start();

			string defaultPath = ProfileController.Instance.DefaultProfilePath;
			// The outcome depends on whether a default profile file is present; both branches end
			// in the default profiles folder.
			if (File.Exists(defaultPath))
				Assert.Equal(defaultPath, form.CurrentFilePath);
			else
				Assert.Matches(@"profile\d+\.ppf$", form.CurrentFilePath);
			Assert.Equal(ProfileController.Instance.DefaultProfileFolderPath, Path.GetDirectoryName(form.CurrentFilePath));
		}

		[Fact]
		public void FileNewAsksToSaveChangesThenStartsANewProfile()
		{
			UserConfig.Instance.LastFileOpened = SaveProfile("a.ppf", 6);
			Start();
			Modify(3);
			Assert.Equal(Caption("a.ppf*"), form.Text);

			// No discards the change: the new profile has MaxPlayers 0, its generated path is not
			// written yet, and a.ppf keeps 6.
			Answer(DialogResult.No);
			Click("menuItemFileNew_Click", null);

			Assert.Equal(0, form.Profile.Bluffing.MaxPlayers);
			Assert.Matches(@"profile\d+\.ppf$", form.CurrentFilePath);
			Assert.False(File.Exists(form.CurrentFilePath));
			Assert.Equal(6, ProfileController.Instance.GetProfile(Path.Combine(folder, "a.ppf")).Bluffing.MaxPlayers);
		}

		[Fact]
		public void FileOpenSavesChangesWhenAskedThenOpensTheChosenFile()
		{
			string current = SaveProfile("a.ppf", 6);
			string other = SaveProfile("b.ppf", 2);
			UserConfig.Instance.LastFileOpened = current;
			Start();
			Modify(3);

			// Both answers are set up before the click, as the handler waits in each modal dialog
			// in turn: Yes on the save prompt writes 3 into a.ppf, then the file dialog opens
			// b.ppf.
			Answer(DialogResult.Yes);
			Choose("openFileDialog", other);
			Click("menuItemFileOpen_Click", null);

			Assert.Equal(3, ProfileController.Instance.GetProfile(current).Bluffing.MaxPlayers);
			Assert.Equal(other, form.CurrentFilePath);
			Assert.Equal(2, form.Profile.Bluffing.MaxPlayers);
			Assert.Equal(Caption("b.ppf"), form.Text);
		}

		[Fact]
		public void FileSaveWritesTheCurrentFile()
		{
			string path = SaveProfile("a.ppf", 6);
			UserConfig.Instance.LastFileOpened = path;
			Start();
			Modify(3);

			Click("menuItemFileSave_Click", null);

			Assert.Equal(3, ProfileController.Instance.GetProfile(path).Bluffing.MaxPlayers);
			// The "*" goes away once the file is written.
			Assert.Equal(Caption("a.ppf"), form.Text);
		}

		[Fact]
		public void FileSaveAsWritesTheChosenFileAndListsItInRecentFiles()
		{
			UserConfig.Instance.LastFileOpened = SaveProfile("a.ppf", 6);
			Start();
			Modify(3);
			string path = Path.Combine(folder, "copy.ppf");

			Choose("saveFileDialog", path);
			Click("menuItemFileSaveAs_Click", null);

			Assert.Equal(3, ProfileController.Instance.GetProfile(path).Bluffing.MaxPlayers);
			Assert.Equal(path, form.CurrentFilePath);
			Assert.Equal(Caption("copy.ppf"), form.Text);
			// The file just saved heads Recent Files.
			Assert.Equal(path, ((MenuItem)Get(form, "menuItemFileRecentFiles")).MenuItems[0].Text);
		}

		[Fact]
		public void RecentFilesOpensTheChosenFileAndWarnsOfAMissingOne()
		{
			string first = SaveProfile("a.ppf", 6);
			UserConfig.Instance.LastFileOpened = first;
			// b.ppf is newest, so index 0 is b and index 1 is a.
			UserConfig.Instance.LastFileOpened = SaveProfile("b.ppf", 2);
			Start();
			MenuItem recentFiles = (MenuItem)Get(form, "menuItemFileRecentFiles");

			// Opening a.ppf moves it to the front, so index 1 now names b.ppf.
			recentFiles.MenuItems[1].PerformClick();

			Assert.Equal(first, form.CurrentFilePath);
			Assert.Equal(6, form.Profile.Bluffing.MaxPlayers);

			// b.ppf is deleted, so the click brings a message box, answered OK, and a.ppf stays
			// open.
			File.Delete(Path.Combine(folder, "b.ppf"));
			Answer(DialogResult.OK);
			recentFiles.MenuItems[1].PerformClick();

			Assert.Equal(first, form.CurrentFilePath);
		}

		[Fact]
		public void ExitAsksToSaveChangesAndCancelKeepsTheWindowOpen()
		{
			UserConfig.Instance.LastFileOpened = SaveProfile("a.ppf", 6);
			Start();
			Modify(3);

			// Cancel on the save prompt aborts the exit, while No closes the form without saving.
			Answer(DialogResult.Cancel);
			Click("menuItemFileExit_Click", null);
			Assert.True(form.Visible);

			Answer(DialogResult.No);
			Click("menuItemFileExit_Click", null);
			Assert.True(form.IsDisposed);
			// Already disposed, so Dispose must not dispose it again.
			form = null;
		}

		[Fact]
		public void FourColorDeckSwitchesTheRoundTabsCardsAndComesBackAtTheNextStart()
		{
			Start();
			Click("menuItemSettingsFourColorDeck_Click", null);
			foreach (string view in new string[] { "profilePreflopView", "profileFlopView", "profileTurnView", "profileRiverView" })
				Assert.Equal(CardView.PictureType.SmallFourColorDeck, ((CardView)Get(Get(form, view), "cardView1")).Type);
			// Saved so the checked deck survives into the next start.
			UserConfig.Instance.Save();
			form.Dispose();

			NextStart();
			Start();

			Assert.True(((MenuItem)Get(form, "menuItemSettingsFourColorDeck")).Checked);
			// cardView7 on the River tab also takes the four-colour deck at that start.
			Assert.Equal(CardView.PictureType.SmallFourColorDeck, ((CardView)Get(Get(form, "profileRiverView"), "cardView7")).Type);
		}

		[Fact]
		public void RecentFilesKeepTheNewestFirstAcrossSaveAndLoad()
		{
			UserConfig.Instance.LastFileOpened = "a.ppf";
			UserConfig.Instance.LastFileOpened = "b.ppf";
			UserConfig.Instance.LastFileOpened = "c.ppf";
			// Trace: after a, b, c the list is c, b, a; a again moves to the front giving a, c, b;
			// d and e give e, d, a, c, b, and only four are kept, so b drops.
			UserConfig.Instance.LastFileOpened = "a.ppf";
			UserConfig.Instance.LastFileOpened = "d.ppf";
			UserConfig.Instance.LastFileOpened = "e.ppf";
			UserConfig.Instance.Save();

			NextStart();

			Assert.Equal("e.ppf", UserConfig.Instance.LastFileOpened);
			string order = "";
			foreach (string path in UserConfig.Instance.RecentFiles)
				order += path + ";";
			Assert.Equal("e.ppf;d.ppf;a.ppf;c.ppf;", order);
		}

		[Fact]
		public void SaveIsDisabledForTheDefaultProfileOnly()
		{
			Start();
			MenuItem save = (MenuItem)Get(form, "menuItemFileSave");

			// Save is off only while the current path is the default profile's.
			form.CurrentFilePath = ProfileController.Instance.DefaultProfilePath;
			Assert.False(save.Enabled);
			form.CurrentFilePath = Path.Combine(folder, "a.ppf");
			Assert.True(save.Enabled);

			// Yes on the save prompt writes the default profile only through Save As.
			string defaultPath = ProfileController.Instance.DefaultProfilePath;
			// The default profile's bytes are kept and written back before the assertions, so a
			// failure does not leave it changed.
			byte[] shipped = File.ReadAllBytes(defaultPath);
			form.CurrentFilePath = defaultPath;
			Modify(3);
			string path = Path.Combine(folder, "mine.ppf");
			Answer(DialogResult.Yes);
			// With Save off, Yes on the prompt goes to Save As, so the change is written to
			// mine.ppf and the default file keeps its bytes.
			Choose("saveFileDialog", path);
			Click("menuItemFileNew_Click", null);
			byte[] written = File.ReadAllBytes(defaultPath);
			File.WriteAllBytes(defaultPath, shipped);
			Assert.Equal(shipped, written);
			Assert.Equal(3, ProfileController.Instance.GetProfile(path).Bluffing.MaxPlayers);
		}
		#endregion

		#region Round tabs
		/// <summary>
		/// Each round tab: choosing a hand group shows its example cards; an action changed in the
		/// grid stays with its group across group changes and a save and reopen.
		/// </summary>
		[Theory]
		[InlineData("profilePreflopView", "PreFlopRules", "Kd Ks", PositionTypes.Button)]
		[InlineData("profileFlopView", "FlopRules", "Ah Th", PositionTypes.Last)]
		[InlineData("profileTurnView", "TurnRules", "Ah Th", PositionTypes.Last)]
		[InlineData("profileRiverView", "RiverRules", "Ah Th", PositionTypes.Last)]
		public void RoundTabKeepsAnEditedActionWithItsHandGroup(string viewName, string rules, string holeCards, PositionTypes position)
		{
			string path = SaveProfile("a.ppf", 6);
			UserConfig.Instance.LastFileOpened = path;
			Start();
			object view = Tab(viewName);
			DataGrid situationGrid = (DataGrid)Get(view, "situationGrid");
			DataGrid actionGrid = (DataGrid)Get(view, "actionGrid");
			ProfileAction action = new ProfileAction(ActionTypes.Call, ActionTypes.Raise, 50);

			// A header click leaves the rows in the order the row objects are found by.
			object shown = situationGrid[1, 0];
			// The cell's Y minus 5 lands in the column header row, above row 0.
			System.Drawing.Rectangle header = situationGrid.GetCellBounds(0, 0);
			MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, header.X + 5, header.Y - 5, 0);
			Call(situationGrid, "OnMouseDown", click);
			Call(situationGrid, "OnMouseUp", click);
			// The click did not reorder the rows.
			Assert.Equal(shown, situationGrid[1, 0]);
			situationGrid.CurrentRowIndex = 1;
			Assert.Equal(holeCards, ((CardView)Get(view, "cardView1")).Card.Text + " " + ((CardView)Get(view, "cardView2")).Card.Text);
			// Row 6 is the position given in InlineData and column 2 is the Called pot state, as
			// the model check below shows.
			actionGrid[6, 2] = action;
			Assert.Equal(Caption("a.ppf*"), form.Text);
			// Another hand group shows its own action, and going back shows the edited one again.
			situationGrid.CurrentRowIndex = 2;
			Assert.NotEqual(action, actionGrid[6, 2]);
			situationGrid.CurrentRowIndex = 1;
			Assert.Equal(action, actionGrid[6, 2]);

			Click("menuItemFileSave_Click", null);
			// The recent-file handler reopens the path from the MenuItem's text.
			Click("menuItemFileRecentFile_Click", new MenuItem(path));

			situationGrid.CurrentRowIndex = 1;
			Assert.Equal(action, actionGrid[6, 2]);
			ActionRules actionRules = (ActionRules)Get(form.Profile, rules);
			Assert.Equal(action, actionRules.Items[1].RecommendedActions[position][PotStateTypes.Called]);
			// Only hand group 1 got the action in the model.
			Assert.NotEqual(action, actionRules.Items[2].RecommendedActions[position][PotStateTypes.Called]);
		}

		[Fact]
		public void PresetButtonFillsTheActionGridAndMarksTheProfileModified()
		{
			UserConfig.Instance.LastFileOpened = SaveProfile("a.ppf", 6);
			Start();
			object view = Get(form, "profilePreflopView");
			Control buttonsGroup = (Control)Get(view, "buttonsGroup");
			Button raise = null;
			foreach (Control control in buttonsGroup.Controls)
				if (control.Text == "Raise")
					raise = (Button)control;

			raise.PerformClick();

			DataGrid actionGrid = (DataGrid)Get(view, "actionGrid");
			// Row 6 is Button: the preset puts Raise under NoCallers (column 1) and Reraise in
			// column 3.
			Assert.Equal(new ProfileAction(ActionTypes.Raise), actionGrid[6, 1]);
			Assert.Equal(new ProfileAction(ActionTypes.Reraise), actionGrid[6, 3]);
			Assert.Equal(new ProfileAction(ActionTypes.Raise), form.Profile.PreFlopRules.Items[0].RecommendedActions[PositionTypes.Button][PotStateTypes.NoCallers]);
			Assert.Equal(Caption("a.ppf*"), form.Text);
		}

		[Fact]
		public void CopyFillsTheActionGridWithTheRuleChosenInTheDialog()
		{
			Profile source = ProfileController.Instance.MakeNewProfile();
			ProfileAction action = new ProfileAction(ActionTypes.Check, ActionTypes.Bet, 75);
			source.TurnRules.Items[3].RecommendedActions[PositionTypes.First][PotStateTypes.NoCallers] = action;
			string name = "buildertests-" + Guid.NewGuid().ToString("N") + ".ppf";
			// Saved in the default profiles folder under a unique name, since the copy dialog
			// finds it there by that name; it is deleted right after the copy.
			string path = Path.Combine(ProfileController.Instance.DefaultProfileFolderPath, name);
			ProfileController.Instance.SaveProfile(source, path);
			UserConfig.Instance.LastFileOpened = SaveProfile("a.ppf", 6);
			Start();
			object view = Tab("profileTurnView");

			// Set up before the button click, as the dialog is modal.
			WhenDialog("CopyFlopActionRuleForm", delegate(Form dialog)
			{
				((ComboBox)Get(dialog, "comboBoxProfiles")).SelectedItem = name;
				((ListBox)Get(dialog, "listBoxHandGroups")).SelectedIndex = 3;
				((Button)Get(dialog, "buttonOK")).PerformClick();
			});
			((Button)Get(Get(view, "buttonsGroup"), "buttonCopy")).PerformClick();
			File.Delete(path);

			// Hand group 3's First/NoCallers action lands in row 2, column 1 of the grid.
			Assert.Equal(action, ((DataGrid)Get(view, "actionGrid"))[2, 1]);
			Assert.Equal(Caption("a.ppf*"), form.Text);
		}

		/// <summary>
		/// The cell editor offers what ActionList gives for the round, position and pot state.
		/// </summary>
		[Fact]
		public void ActionCellsOfferTheActionsOfTheirRoundPositionAndPotState()
		{
			Start();
			// Preflop row 1 with the first pot state offers no action at all.
			Assert.Equal(0, Offered("profilePreflopView", 1, 0).Items.Count);
			Assert.Equal(new ProfileAction(ActionTypes.Check), Offered("profilePreflopView", 1, 1).Items[0]);
			Assert.Equal(new ProfileAction(ActionTypes.Fold), Offered("profilePreflopView", 6, 1).Items[0]);
			Assert.Equal(new ProfileAction(ActionTypes.Check), Offered("profileRiverView", 1, 0).Items[0]);
			Assert.Equal(new ProfileAction(ActionTypes.Reraise), Offered("profileRiverView", 6, 4).Items[2]);
		}

		private ComboBox Offered(string viewName, int row, int potState)
		{
			DataGrid actionGrid = (DataGrid)Get(Tab(viewName), "actionGrid");
			actionGrid.Focus();
			// Pot state p is grid column p + 1, as column 0 holds the row label; focusing and
			// moving to the cell lets that column set up its combo for the cell.
			actionGrid.CurrentCell = new DataGridCell(row, potState + 1);
			return (ComboBox)Get(actionGrid.TableStyles[0].GridColumnStyles[potState + 1], "comboBox");
		}
		#endregion
	}
}

/*
 * Tests the profile editor's table-type tabs by setting ProfileForm's controls and reading its
 * private members through TestHelpers. Each test instance writes TestTabs.tbltypes into the
 * factory's settings folder and sets that folder's write time ahead of now, one second on setup
 * and two on cleanup, so the cleanup stamp is always the newer one. The constructor shows the form
 * with a new profile, selects Default and clears the modified mark, so every test starts
 * unmodified under Default. Dispose deletes the extra file and restores Default as current, since
 * the factory is one shared Instance across tests.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PokerProfile;
using PokerProfile.Data;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.UI;
using Xunit;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The editor's table-type settings strip and its Bluffing, CheckRaise, SlowPlay and Notes tabs,
	/// driven through ProfileForm. A second settings file TestTabs (Tight, Passive) sits beside Default
	/// (Tight, Loose, Aggressive) while they run.
	/// </summary>
	public class BuilderTableTypeTabsTests : IDisposable
	{
		/// <summary>
		/// The "N" format gives 32 hex digits with no hyphens, so every instance saves into its own
		/// folder; Dispose deletes it recursively.
		/// </summary>
		private string folder = Path.Combine(Path.GetTempPath(), "buildertabstests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// This file sits in the shared settings folder, not in the temporary one, so Dispose has
		/// to delete it on its own.
		/// </summary>
		private string settingsFile = Path.Combine(TableTypesSettingsFactory.Instance.TableTypeSettingsPath, "TestTabs.tbltypes");
		private ProfileForm form;

		public BuilderTableTypeTabsTests()
		{
			Directory.CreateDirectory(folder);
			// Tight also exists in Default and Passive does not, so a test can check that a shared
			// column keeps its values and a new column appears.
			File.WriteAllText(settingsFile, "<TableTypesSettings><TableTypes><TableType Name=\"Tight\" /><TableType Name=\"Passive\" /></TableTypes></TableTypesSettings>");
			Directory.SetLastWriteTimeUtc(TableTypesSettingsFactory.Instance.TableTypeSettingsPath, DateTime.UtcNow.AddSeconds(1));
			form = new ProfileForm();
			form.Show();
			// The profile is set only after Show, and selecting Default plus TakeModified then
			// clear any modified mark that setup itself left.
			form.Profile = ProfileController.Instance.MakeNewProfile();
			SelectSettings("Default");
			TakeModified();
		}

		public void Dispose()
		{
			// The form goes first, before the settings file it shows disappears.
			form.Dispose();
			File.Delete(settingsFile);
			Directory.SetLastWriteTimeUtc(TableTypesSettingsFactory.Instance.TableTypeSettingsPath, DateTime.UtcNow.AddSeconds(2));
			// NoCurrentSettingsGivesOnlyTheDefaultColumn leaves a missing name here, so it is
			// reset for the next test.
			TableTypesSettingsFactory.Instance.CurrentTableTypeSettingsName = "Default";
			Directory.Delete(folder, true);
		}

		private DataGrid Grid(string view, string grid)
		{
			return (DataGrid)Get(Get(form, view), grid);
		}

		private static string Headers(DataGrid grid)
		{
			ArrayList headers = new ArrayList();
			// Captions of the first table style's columns in order, e.g.
			// "Hand,Default,Tight,Loose,Aggressive" for the Slow Play grid under Default.
			foreach (DataGridColumnStyle column in grid.TableStyles[0].GridColumnStyles)
				headers.Add(column.HeaderText);
			return string.Join(",", (string[])headers.ToArray(typeof(string)));
		}

		/// <summary>
		/// Chooses the settings in the strip at the top of the editor.
		/// </summary>
		private void SelectSettings(string name)
		{
			ComboBox combo = (ComboBox)Get(Get(form, "profileTableTypeSettingsView1"), "comboBoxTableTypeSettings");
			// With no item of that text, the selection stays as it was and the assertion below
			// fails.
			foreach (object item in combo.Items)
				if (item.ToString() == name)
					combo.SelectedItem = item;
			Assert.Equal(name, TableTypesSettingsFactory.Instance.CurrentTableTypesSettings.Name);
		}

		/// <summary>
		/// Whether the profile is marked modified; the mark is cleared.
		/// </summary>
		private bool TakeModified()
		{
			// Returns the mark as it stood and then clears it, so each assertion that follows
			// reports only the edits since the previous call.
			bool isModified = (bool)Get(form, "IsProfileModified");
			form.GetType().GetProperty("IsProfileModified", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, false, null);
			return isModified;
		}

		/// <summary>
		/// File > Save, a new profile, then the file again from File > Recent Files.
		/// </summary>
		private void SaveAndReopen()
		{
			string path = Path.Combine(folder, "tabs.ppf");
			form.CurrentFilePath = path;
			Call(form, "menuItemFileSave_Click", null, EventArgs.Empty);
			// A new profile replaces the saved one, so whatever the views show after reopening
			// must come from the file.
			form.Profile = ProfileController.Instance.MakeNewProfile();
			Call(form, "menuItemFileRecentFile_Click", new MenuItem(path), EventArgs.Empty);
		}

		[Fact]
		public void ChoosingOtherSettingsShowsTheirTableTypesAndKeepsValues()
		{
			DataGrid slowPlayGrid = Grid("profileSlowPlayView", "profileSlowPlayGrid");
			Assert.Equal("Hand,Default,Tight,Loose,Aggressive", Headers(slowPlayGrid));
			// Column 0 is Hand and 1 is Default, so column 2 is Tight; row 0 is Quads, as the last
			// assertion shows.
			slowPlayGrid[0, 2] = 30;

			SelectSettings("TestTabs");

			Assert.Equal("Situation,Default,Tight,Passive", Headers(Grid("profileBluffingView", "bluffingConditionGrid")));
			Assert.Equal("Hand,Number,Default,Tight,Passive", Headers(Grid("profileCheckRaiseView", "checkRaiseGrid")));
			// Looked up again after the switch, so the assertions see the grid the view shows now.
			slowPlayGrid = Grid("profileSlowPlayView", "profileSlowPlayGrid");
			Assert.Equal("Hand,Default,Tight,Passive", Headers(slowPlayGrid));
			// Tight is still column 2 under TestTabs and keeps its 30.
			Assert.Equal(30, slowPlayGrid[0, 2]);
			Assert.Equal(30, form.Profile.SlowPlay.Items[HandTypes.Quads].Styles["Tight"]);
		}

		[Fact]
		public void BluffingEditsMarkModifiedAndComeBackAfterSaveAndReopen()
		{
			object view = Get(form, "profileBluffingView");
			((NumericUpDown)Get(view, "numericUpDownMaxPlayers")).Value = 4;
			Assert.True(TakeModified());
			((ComboBox)Get(view, "comboBoxFlopBetting")).SelectedIndex = 7;
			Assert.True(TakeModified());
			((NumericUpDown)Get(view, "numericUpDownTurnBetting")).Value = 2;
			Assert.True(TakeModified());
			// Row 3, column 3 is Loose under Default.
			Grid("profileBluffingView", "bluffingConditionGrid")[3, 3] = 60;
			Assert.True(TakeModified());
			SelectSettings("TestTabs");
			// Under TestTabs column 3 is Passive, so this edit lands in a different table type
			// than the 60.
			Grid("profileBluffingView", "bluffingConditionGrid")[4, 3] = 15;
			Assert.True(TakeModified());

			SaveAndReopen();

			Assert.Equal(4m, ((NumericUpDown)Get(view, "numericUpDownMaxPlayers")).Value);
			Assert.Equal("35%", ((ComboBox)Get(view, "comboBoxFlopBetting")).Text);
			Assert.Equal(2m, ((NumericUpDown)Get(view, "numericUpDownTurnBetting")).Value);
			Assert.Equal(15, Grid("profileBluffingView", "bluffingConditionGrid")[4, 3]);
			// Loose exists only in Default, so its value is checked after switching back.
			SelectSettings("Default");
			Assert.Equal(60, Grid("profileBluffingView", "bluffingConditionGrid")[3, 3]);
		}

		[Fact]
		public void CheckRaiseAndSlowPlayEditsMarkModifiedAndComeBackAfterSaveAndReopen()
		{
			SelectSettings("TestTabs");
			((ComboBox)Get(Get(form, "profileCheckRaiseView"), "comboBoxRound")).SelectedIndex = 1;
			// Column 1 is Number; with TestTabs, column 4 is Passive and row 7 is Set.
			Grid("profileCheckRaiseView", "checkRaiseGrid")[7, 1] = 4;
			Assert.True(TakeModified());
			Grid("profileCheckRaiseView", "checkRaiseGrid")[7, 4] = 25;
			Assert.True(TakeModified());
			Grid("profileSlowPlayView", "profileSlowPlayGrid")[9, 3] = 85;
			Assert.True(TakeModified());

			SaveAndReopen();

			Assert.Equal(4, Grid("profileCheckRaiseView", "checkRaiseGrid")[7, 1]);
			Assert.Equal(25, Grid("profileCheckRaiseView", "checkRaiseGrid")[7, 4]);
			Assert.Equal(85, Grid("profileSlowPlayView", "profileSlowPlayGrid")[9, 3]);
			Assert.Equal(25, form.Profile.CheckRaise.Items[RoundTypes.Turn].Items[HandTypes.Set].PlayingStyle.Styles["Passive"]);
			// The Flop's Number stays 0, showing that the edit went only to the round chosen.
			Assert.Equal(0, form.Profile.CheckRaise.Items[RoundTypes.Flop].Items[HandTypes.Set].Number);
		}

		[Fact]
		public void NotesEditMarksModifiedAndComesBackAfterSaveAndReopen()
		{
			RichTextBox notes = (RichTextBox)Get(Get(form, "profileNotesView"), "richTextBoxNotes");
			notes.Text = "raises light from the button";
			Assert.True(TakeModified());

			SaveAndReopen();

			Assert.Equal("raises light from the button", notes.Text);
		}

		[Fact]
		public void TableTypesWithoutOwnValueFollowDefaultAlsoAfterRebuild()
		{
			DataGrid grid = Grid("profileBluffingView", "bluffingConditionGrid");
			// Tight gets its own 30, while Default's 50 shows in Loose (column 3), which has no
			// value of its own.
			grid[0, 2] = 30;
			grid[0, 1] = 50;
			Assert.Equal(30, grid[0, 2]);
			Assert.Equal(50, grid[0, 3]);

			SelectSettings("TestTabs");

			grid = Grid("profileBluffingView", "bluffingConditionGrid");
			// After the switch, column 3 is Passive, which shows Default's 50 without the model
			// storing a Passive entry.
			Assert.Equal(30, grid[0, 2]);
			Assert.Equal(50, grid[0, 3]);
			Assert.False(form.Profile.Bluffing.BluffingItems[BluffingTypes.FlopBlindJunk].Styles.Contains("Passive"));
		}

		[Fact]
		public void NoCurrentSettingsGivesOnlyTheDefaultColumn()
		{
			// A name with no settings file: the grids keep only the Default column.
			TableTypesSettingsFactory.Instance.CurrentTableTypeSettingsName = "Missing";

			Assert.Equal("Hand,Default", Headers(Grid("profileSlowPlayView", "profileSlowPlayGrid")));
			Assert.Equal("Hand,Number,Default", Headers(Grid("profileCheckRaiseView", "checkRaiseGrid")));
		}
	}
}

/*
 * Drives the PokerUI editor dialogs by firing their private click handlers through Get and Call.
 * Before each handler that opens modal dialogs, Dialogs arms timers that find and answer those
 * dialogs in order. Each test copies or writes its data file into a temporary folder for that test
 * instance, edits it through the form and saves. It then opens a fresh form on the same path to
 * check what was written. Text from answered message boxes goes into messages, so a test can
 * assert which warnings appeared and in what order, and Dispose stops every timer and removes the
 * folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using PokerUI;
using Xunit;
using ConditionType = PokerProfile.Data.TableTypes.ConditionType;
using Rule = PokerProfile.Data.TableTypes.Rule;
using static Tests.TestHelpers;

namespace Tests
{
	/// <summary>
	/// The dialogs that the example host opens: the table types and player types editors with the
	/// rule editor, the auto-load profile settings and the table settings. The dialogs read their
	/// data beside the exe (the test runner runs from bin/); the files edited are copies in a
	/// temporary folder.
	/// </summary>
	public class PokerUIDialogTests : IDisposable
	{
		/// <summary>
		/// The folder of the PokerUI assembly. Copy reads shipped data files relative to it, and
		/// the player types test resolves the saved picture path against it.
		/// </summary>
		private static string bin = Path.GetDirectoryName(typeof(TableTypesForm).Assembly.Location);
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder and no test
		/// sees another's files.
		/// </summary>
		private string folder = Path.Combine(Path.GetTempPath(), "pokeruidialogtests-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Every timer Dialogs creates is kept here so that Dispose can stop any timer whose dialog
		/// never appeared; otherwise it would go on ticking after its test.
		/// </summary>
		private ArrayList timers = new ArrayList();
		/// <summary>
		/// Texts of the message boxes answered by Message, in the order they were answered.
		/// </summary>
		private ArrayList messages = new ArrayList();

		public PokerUIDialogTests()
		{
			Directory.CreateDirectory(folder);
		}

		public void Dispose()
		{
			foreach (Timer timer in timers)
				timer.Stop();
			// Recursive delete, so copied and written files go with the folder.
			Directory.Delete(folder, true);
		}

		#region Helpers
		/// <summary>
		/// Answers the modal dialogs that the next handler shows, in order: steps are pairs of the
		/// dialog's class name and what to do with it. Each step has its own timer, since a timer
		/// does not tick again while its handler waits on a dialog that the step opened.
		/// </summary>
		private void Dialogs(params object[] steps)
		{
			// One-element arrays so that every step's Tick delegate reads and updates the same two
			// values. next is the index in steps of the step whose turn it is. last is the dialog
			// handled most recently, so the next step doesn't act on a dialog that was answered
			// but has not closed yet.
			int[] next = new int[1];
			Form[] last = new Form[1];
			for (int i = 0; i < steps.Length; i += 2)
			{
				// Copied on each pass so that each delegate captures its own index; the loop
				// variable is shared, and by the time the timers tick it holds steps.Length.
				int step = i;
				Timer timer = new Timer();
				timers.Add(timer);
				timer.Interval = 50;
				timer.Tick += delegate
				{
					Form top = null;
					// The last modal form in Application.OpenForms is taken as the top one, the
					// dialog opened most recently.
					foreach (Form form in Application.OpenForms)
						if (form.Modal)
							top = form;
					// A step acts only when it is its turn, a modal dialog is up, that dialog
					// isn't the one the previous step handled, and its class name matches. For
					// example, with steps ("TableTypeForm", a, "MessageBoxForm", b), the timer at
					// index 2 keeps returning until next reaches 2 and a message box is on top.
					if (next[0] != step || top == null || top == last[0] || top.GetType().Name != (string)steps[step])
						return;
					// Stopped before the action runs, because the action can open another modal
					// dialog and block this Tick; the next step's own timer answers that dialog.
					timer.Stop();
					last[0] = top;
					// Steps alternate between a name and an action, so the next step's index is
					// two further on.
					next[0] += 2;
					((Action<Form>)steps[step + 1])(top);
				};
				timer.Start();
			}
		}

		/// <summary>
		/// Types the name and presses OK through its handler. With "" or a name already taken, the
		/// editor shows a message box, which a following step must answer. PlayerTypeForm also
		/// takes it, since it has a box of the same name.
		/// </summary>
		private static Action<Form> Named(string name)
		{
			return delegate(Form dialog)
			{
				((TextBox)Get(dialog, "tableTypeNameTextBox")).Text = name;
				Call(dialog, "okButton_Click");
			};
		}

		private Action<Form> Message(DialogResult result)
		{
			return delegate(Form box)
			{
				// The text is read before DialogResult is set, because setting DialogResult ends
				// the box's modal loop.
				messages.Add(Get(box, "msgbox_text"));
				box.DialogResult = result;
			};
		}

		/// <summary>
		/// variable is an index into the parameters box, while the condition is chosen by value.
		/// Both numbers are always set, so the editor itself must drop value2 for conditions that
		/// take one value.
		/// </summary>
		private static Action<Form> RuleOf(int variable, ConditionType condition, int value1, int value2)
		{
			return delegate(Form dialog)
			{
				((ComboBox)Get(dialog, "parametersComboBox")).SelectedIndex = variable;
				((ComboBox)Get(dialog, "conditionsComboBox")).SelectedValue = condition;
				((NumericUpDown)Get(dialog, "firstValueNumericUpDown")).Value = value1;
				((NumericUpDown)Get(dialog, "secondValueNumericUpDown")).Value = value2;
				Call(dialog, "okButton_Click");
			};
		}

		/// <summary>
		/// The copy keeps only the bare file name, so edits never touch the file beside the exe.
		/// File.Copy throws if a file of that name is already in the folder.
		/// </summary>
		private string Copy(string file)
		{
			string path = Path.Combine(folder, Path.GetFileName(file));
			File.Copy(Path.Combine(bin, file), path);
			return path;
		}

		/// <summary>
		/// Each sub-item's text is followed by "|" and each item by a space, then the ends are
		/// trimmed. Two one-column items "Tight" and "Wide" give "Tight| Wide|", and an empty list
		/// gives "".
		/// </summary>
		private static string Texts(ListView list)
		{
			string texts = "";
			foreach (ListViewItem item in list.Items)
			{
				foreach (ListViewItem.ListViewSubItem sub in item.SubItems)
					texts += sub.Text + "|";
				texts += " ";
			}
			return texts.Trim();
		}

		/// <summary>
		/// In these tests, selecting a type changes which rules rulesListView shows.
		/// </summary>
		private static void Select(Form form, string list, int index)
		{
			((ListView)Get(form, list)).Items[index].Selected = true;
		}

		/// <summary>An auto-load settings file on table types "Default" with one profile cell.</summary>
		private string WriteAutoLoad(string name, string[] tableTypes, int row, string tableType)
		{
			AutoLoadProfileSettings settings = new AutoLoadProfileSettings();
			settings.TableTypeSettings = "Default";
			foreach (string type in tableTypes)
				settings.AddTableType(type);
			settings[row, tableType] = "Default";
			string path = Path.Combine(folder, name);
			// Written with the same XmlSerializer type that ReadAutoLoad and the form read back.
			using (StreamWriter writer = new StreamWriter(path))
				new XmlSerializer(typeof(AutoLoadProfileSettings)).Serialize(writer, settings);
			return path;
		}

		private static AutoLoadProfileSettings ReadAutoLoad(string path)
		{
			using (StreamReader reader = new StreamReader(path))
				return (AutoLoadProfileSettings)new XmlSerializer(typeof(AutoLoadProfileSettings)).Deserialize(reader);
		}

		/// <summary>Chooses the profile "Default" in a cell of the auto-load grid.</summary>
		private static void PickProfile(Form form, int row, int column)
		{
			((DataGrid)Get(form, "settingsDataGrid")).CurrentCell = new DataGridCell(row, column);
			((ComboBox)Get(form, "profileComboBox")).SelectedItem = "Default";
		}
		#endregion

		[Fact]
		public void TableTypesEditorEditsTypesAndRulesThenSavesAndReopens()
		{
			string path = Copy("TableTypeSettings/Default.tbltypes");
			TableTypesForm form = new TableTypesForm();
			form.FilePath = path;
			form.Show();

			// Three answers to the type editor within one add: an empty name brings "Enter a type
			// name.", the duplicate "Tight" brings the exists message, and "Short" is accepted.
			Dialogs("TableTypeForm", Named(""), "MessageBoxForm", Message(DialogResult.OK),
				"TableTypeForm", Named("Tight"), "MessageBoxForm", Message(DialogResult.OK), "TableTypeForm", Named("Short"));
			Call(form, "addTypeButton_Click");
			// The rule goes to the type that is selected after the add. On reopening, it is found
			// under Short, the third type.
			Dialogs("RuleEditForm", RuleOf(2, ConditionType.Between, 60, 90));
			Call(form, "addRuleButton_Click");
			Assert.Equal("Hands per Hour|Between|60|90|", Texts((ListView)Get(form, "rulesListView")));
			Dialogs("RuleEditForm", RuleOf(2, ConditionType.Less, 70, 0));
			Call(form, "editRuleButton_Click");
			// A Less rule leaves the fourth column blank, since only Between keeps a second value.
			Assert.Equal("Hands per Hour|Less|70||", Texts((ListView)Get(form, "rulesListView")));
			// Renames the second type to "Wide" and deletes the third, which moves the added Short
			// up to third place.
			Select(form, "typesListView", 1);
			Dialogs("TableTypeForm", Named("Wide"));
			Call(form, "editTypeButton_Click");
			Select(form, "typesListView", 2);
			Call(form, "deleteTypeButton_Click");
			Select(form, "typesListView", 0);
			Select(form, "rulesListView", 0);
			Call(form, "deleteRuleButton_Click");
			Call(form, "saveButton_Click");
			form.Dispose();
			// Both warnings came from the add, in the order the steps answered them.
			Assert.Equal(new object[] { "Enter a type name.", "A type named \"Tight\" already exists." }, messages.ToArray());

			form = new TableTypesForm();
			form.FilePath = path;
			form.Show();
			Assert.Equal("Tight| Wide| Short|", Texts((ListView)Get(form, "typesListView")));
			Assert.Equal("", Texts((ListView)Get(form, "rulesListView")));
			Select(form, "typesListView", 2);
			Assert.Equal("Hands per Hour|Less|70||", Texts((ListView)Get(form, "rulesListView")));
			form.Dispose();
		}

		[Fact]
		public void PlayerTypesEditorAddsATypeWithItsPictureAndRuleThenSavesAsAndReopens()
		{
			PlayerTypesForm form = new PlayerTypesForm();
			form.FilePath = Copy("PlayerTypeSettings/Default.plrtypes");
			form.Show();
			string picture = Path.Combine(bin, "Images/PlayerTypes/Fish.bmp");
			// The second answer sets pictureFilePath on the dialog's base type, where the field is
			// declared, before naming the type "Station".
			Dialogs("PlayerTypeForm", Named("Rock"), "MessageBoxForm", Message(DialogResult.OK), "PlayerTypeForm", (Action<Form>)delegate(Form dialog)
			{
				dialog.GetType().BaseType.GetField("pictureFilePath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, picture);
				Named("Station")(dialog);
			});
			Call(form, "addTypeButton_Click");
			Dialogs("RuleEditForm", RuleOf(1, ConditionType.Between, 5, 15));
			Call(form, "addRuleButton_Click");
			// Deletes the first type, which is why the reopened list doesn't start with it.
			Select(form, "typesListView", 0);
			Call(form, "deleteTypeButton_Click");
			string path = Path.Combine(folder, "Mine.plrtypes");
			// The form's own SaveFileDialog: the DialogForm step types the target path into its
			// file name box and clicks its save button.
			SaveFileDialog save = (SaveFileDialog)Get(form, "saveFileDialog");
			Dialogs("DialogForm", (Action<Form>)delegate(Form dialog)
			{
				((ComboBox)Get(save, "fileNameComboBox")).Text = path;
				((Button)Get(save, "openSaveButton")).PerformClick();
			});
			Call(form, "saveAsButton_Click");
			// Save As moves the form onto the chosen file.
			Assert.Equal(path, form.FilePath);
			form.Dispose();
			Assert.Equal(new object[] { "A type named \"Rock\" already exists." }, messages.ToArray());

			form = new PlayerTypesForm();
			form.FilePath = path;
			form.Show();
			Assert.Equal("Loose| Maniac| Rock| Fish| Station|", Texts((ListView)Get(form, "typesListView")));
			Select(form, "typesListView", 4);
			Assert.Equal("Preflop Raise, %|Between|5|15|", Texts((ListView)Get(form, "rulesListView")));
			form.Dispose();
			PlayerType station = ((PlayerTypesSettings)new XmlSerializer(typeof(PlayerTypesSettings)).Deserialize(new StringReader(File.ReadAllText(path)))).PlayerTypes[4];
			// Whether the saved picture path is relative or absolute, Path.Combine with bin must
			// yield the picture chosen at the start.
			Assert.Equal(picture, Path.GetFullPath(Path.Combine(bin, station.PictureFilePath)));
		}

		[Fact]
		public void AutoLoadSettingsTakeTheTableTypesAndAProfilePerCellThenSaveAndReopen()
		{
			// The file lists "Gone", a type not among the table types in "Default", and lacks some
			// that are.
			string path = WriteAutoLoad("Mine.autload", new string[] { "Undefined", "Tight", "Gone" }, 0, "Tight");

			AutoLoadProfileForm form = new AutoLoadProfileForm();
			form.FilePath = path;
			// Showing the form brings one message box about the types. It is answered Yes, and the
			// saved list then matches the table types in "Default": Gone is dropped and Loose and
			// Aggressive are added.
			Dialogs("MessageBoxForm", Message(DialogResult.Yes));
			form.Show();
			// Grid column 2 is the third table type, Loose, as the saved row 2 shows.
			PickProfile(form, 2, 2);
			((ComboBox)Get(form, "defaultProfileComboBox")).SelectedItem = "Default";
			Call(form, "saveButton_Click");
			form.Dispose();
			Assert.Equal(1, messages.Count);

			AutoLoadProfileSettings settings = ReadAutoLoad(path);
			Assert.Equal(new string[] { "Undefined", "Tight", "Loose", "Aggressive" }, settings.TableTypes);
			Assert.Equal("Default Default Default", settings[0, "Tight"] + " " + settings[2, "Loose"] + " " + settings.DefaultProfile);
			// A row holds one entry per table type in TableTypes order, with "" where no profile
			// was chosen.
			Assert.Equal(new string[] { "", "", "Default", "" }, settings.Settings[2]);

			form = new AutoLoadProfileForm();
			form.FilePath = path;
			form.Show();
			Assert.Equal("Default", ((System.Data.DataTable)Get(form, "settingsDataTable")).Rows[2]["Loose"]);
			Assert.Equal("Default", ((ComboBox)Get(form, "tableTypesSettingsComboBox")).SelectedItem);

			// Open… another file: its cells show and take a profile.
			string other = WriteAutoLoad("Other.autload", new string[] { "Undefined", "Tight", "Loose", "Aggressive" }, 5, "Aggressive");
			OpenFileDialog open = (OpenFileDialog)Get(form, "openFileDialog");
			open.FileName = other;
			Dialogs("DialogForm", (Action<Form>)delegate(Form dialog) { ((Button)Get(open, "openSaveButton")).PerformClick(); });
			Call(form, "openButton_Click");
			System.Data.DataTable table = (System.Data.DataTable)Get(form, "settingsDataTable");
			// The other file's cell shows its profile, and the first file's Loose cell is blank,
			// so Open replaced the grid instead of merging into it.
			Assert.Equal("Default,", table.Rows[5]["Aggressive"] + "," + table.Rows[2]["Loose"]);
			// Column 1 is Tight; the save writes to the opened file, as the check of other at the
			// end shows.
			PickProfile(form, 1, 1);
			Call(form, "saveButton_Click");
			// New takes the profile named "Default", not the first listed.
			ComboBox profiles = (ComboBox)Get(form, "defaultProfileComboBox");
			// Puts a profile ahead of "Default", so the first item and the one named "Default"
			// differ.
			profiles.Items.Insert(0, "Aggro");
			Call(form, "newButton_Click");
			Assert.Equal("Default", profiles.SelectedItem);
			form.Dispose();
			// Still one message: the other file's types already match, so opening it asked
			// nothing.
			Assert.Equal(1, messages.Count);
			settings = ReadAutoLoad(other);
			Assert.Equal("Default Default", settings[1, "Tight"] + " " + settings[5, "Aggressive"]);
		}

		[Fact]
		public void TableSettingsHandBackTheChosenPresets()
		{
			TableSettingsForm form = new TableSettingsForm();
			// "Gone" isn't offered, so the box is left with no selection.
			form.AutoRatePlayerSettings = "Gone";
			// Lower-case "default" still selects "Default", as the assertion below shows.
			form.AutoLoadProfileSettings = "default";
			form.Show();
			ComboBox rating = (ComboBox)Get(form, "autoRatePlayerSettingsComboBox");
			Assert.Equal(-1, rating.SelectedIndex);
			Assert.Equal("Default", ((ComboBox)Get(form, "autoLoadProfileSettingsComboBox")).SelectedItem);
			rating.SelectedItem = "Default";
			Call(form, "okButton_Click");
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal("Default Default", form.AutoRatePlayerSettings + " " + form.AutoLoadProfileSettings);
			form.Dispose();
		}

		[Fact]
		public void AddingOrRemovingATableTypeKeepsTheOtherCells()
		{
			// Settings is indexed by row, and each row holds one entry per table type. Setting row
			// 8 makes nine rows. When Undefined is removed, Tight's "A" stays in row 8, now in the
			// first place, and "B" in row 0 goes with its type. Removing a type that is no longer
			// there throws ArgumentException.
			AutoLoadProfileSettings settings = new AutoLoadProfileSettings();
			settings.AddTableType("Undefined");
			settings.AddTableType("Tight");
			settings[8, "Tight"] = "A";
			settings[0, "Undefined"] = "B";
			settings.AddTableType("Loose");
			settings.RemoveTableType("Undefined");
			Assert.Equal(new string[] { "Tight", "Loose" }, settings.TableTypes);
			Assert.Equal(9, settings.Settings.Length);
			Assert.Equal(new string[] { "A", "" }, settings.Settings[8]);
			Assert.Equal(new string[] { "", "" }, settings.Settings[0]);
			Assert.Throws<ArgumentException>(delegate { settings.RemoveTableType("Undefined"); });
		}

		[Fact]
		public void OnlyBetweenTakesTheSecondValue()
		{
			TableTypesForm form = new TableTypesForm();
			form.FilePath = Copy("TableTypeSettings/Default.tbltypes");
			form.Show();
			Select(form, "typesListView", 0);
			bool[] enabled = new bool[2];
			// Between is chosen first to see the second value enabled. The rule is then saved as
			// Greater, which disables it.
			Dialogs("RuleEditForm", (Action<Form>)delegate(Form dialog)
			{
				ComboBox conditions = (ComboBox)Get(dialog, "conditionsComboBox");
				conditions.SelectedValue = ConditionType.Between;
				enabled[0] = ((NumericUpDown)Get(dialog, "secondValueNumericUpDown")).Enabled;
				RuleOf(0, ConditionType.Greater, 30, 50)(dialog);
				enabled[1] = ((NumericUpDown)Get(dialog, "secondValueNumericUpDown")).Enabled;
			});
			Call(form, "addRuleButton_Click");
			Assert.Equal(new bool[] { true, false }, enabled);
			// Index 1 because the first type already has a rule ahead of the new one.
			ListViewItem added = ((ListView)Get(form, "rulesListView")).Items[1];
			Assert.Equal(0.0, ((Rule)added.Tag).Value2);
			Assert.Equal("", added.SubItems[3].Text);
			form.Dispose();
		}
	}
}

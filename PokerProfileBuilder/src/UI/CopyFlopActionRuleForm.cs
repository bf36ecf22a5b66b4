/*
 * Dialog that lists the .ppf files of the default profile folder and the hand groups of the round
 * given to Round. On OK it loads the chosen profile through ProfileController and takes that
 * round's rule list. It then picks the rule keyed by the chosen list position and closes only if
 * one is found. Round must be set before the dialog is used, because HandGroups and ReadActionRule
 * read round.Type.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PokerProfile.Data;
using PokerProfile.Data.HandGroups;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Chooses a rule to copy: a saved profile from the profile folder and one of its hand groups
	/// of the round. After OK, ActionRule is that hand group's rule in that profile.
	/// </summary>
	public class CopyFlopActionRuleForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelProfile;
		private System.Windows.Forms.ComboBox comboBoxProfiles;
		private System.Windows.Forms.Label labelHandGroup;
		private System.Windows.Forms.ListBox listBoxHandGroups;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		private Round round = null;
		private ActionRule actionRule = null;

		public CopyFlopActionRuleForm()
		{
			InitializeComponent();

			string folderPath = PokerProfile.ProfileController.Instance.DefaultProfileFolderPath;
			if (Directory.Exists(folderPath))
			{
				// Only file names are listed; ReadActionRule joins them again with the same folder
				// path when OK is clicked.
				foreach (string filePath in Directory.GetFiles(folderPath, "*.ppf"))
				{
					comboBoxProfiles.Items.Add(Path.GetFileName(filePath));
				}
			}
			// Preselects the first profile so OK works without a choice being made.
			if (comboBoxProfiles.Items.Count > 0)
			{
				comboBoxProfiles.SelectedIndex = 0;
			}
		}

		#region Public properties
		/// <summary>
		/// Setting it lists the round's hand groups, in Id order.
		/// </summary>
		public Round Round
		{
			get { return round; }
			set
			{
				round = value;
				listBoxHandGroups.Items.Clear();
				// ReadActionRule uses the list position as the rule key, so this list must keep
				// the order of HandGroups.Items.
				foreach (object handGroup in HandGroups.Items)
				{
					// Pre-flop groups show only their hand text. Every other item is cast to
					// HandGroup and shown as "board - hand"; an item of any other type throws
					// InvalidCastException.
					PreFlopHandGroup preFlopHandGroup = handGroup as PreFlopHandGroup;
					listBoxHandGroups.Items.Add(preFlopHandGroup != null ? preFlopHandGroup.HandText :
						((HandGroup)handGroup).BoardText + " - " + ((HandGroup)handGroup).HandText);
				}
				if (listBoxHandGroups.Items.Count > 0)
				{
					listBoxHandGroups.SelectedIndex = 0;
				}
			}
		}

		public ActionRule ActionRule
		{
			get { return actionRule; }
		}
		#endregion

		private HandGroupsBase HandGroups
		{
			get
			{
				// Flop, and any type not listed, falls through to the flop hand groups.
				switch (round.Type)
				{
					case RoundTypes.PreFlop: return HandGroupsProvider.Instance.PreFlopHandGroups;
					case RoundTypes.Turn: return HandGroupsProvider.Instance.TurnHandGroups;
					case RoundTypes.River: return HandGroupsProvider.Instance.RiverHandGroups;
				}
				return HandGroupsProvider.Instance.FlopHandGroups;
			}
		}

		/// <summary>
		/// The chosen hand group's rule in the chosen profile; null when either is not chosen or the
		/// file holds no profile.
		/// </summary>
		private ActionRule ReadActionRule()
		{
			// Either control reports -1 when nothing is selected.
			if (comboBoxProfiles.SelectedIndex < 0 || listBoxHandGroups.SelectedIndex < 0)
			{
				return null;
			}
			Profile profile = PokerProfile.ProfileController.Instance.GetProfile(Path.Combine(
				PokerProfile.ProfileController.Instance.DefaultProfileFolderPath, (string)comboBoxProfiles.SelectedItem));
			if (profile == null)
			{
				return null;
			}
			// Flop is the fallback here as in HandGroups, so the rule list matches the hand groups
			// shown.
			ActionRules actionRules = profile.FlopRules;
			switch (round.Type)
			{
				case RoundTypes.PreFlop: actionRules = profile.PreFlopRules; break;
				case RoundTypes.Turn: actionRules = profile.TurnRules; break;
				case RoundTypes.River: actionRules = profile.RiverRules; break;
			}
			// The list position is the key. For example, the third listed hand group reads the
			// rule under key 2.
			return actionRules.Items.GetValue(listBoxHandGroups.SelectedIndex);
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.labelProfile = new System.Windows.Forms.Label();
			this.comboBoxProfiles = new System.Windows.Forms.ComboBox();
			this.labelHandGroup = new System.Windows.Forms.Label();
			this.listBoxHandGroups = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProfile
			// 
			this.labelProfile.Location = new System.Drawing.Point(8, 8);
			this.labelProfile.Name = "labelProfile";
			this.labelProfile.Size = new System.Drawing.Size(296, 16);
			this.labelProfile.TabIndex = 0;
			this.labelProfile.Text = "Copy from profile:";
			// 
			// comboBoxProfiles
			// 
			this.comboBoxProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProfiles.Location = new System.Drawing.Point(8, 28);
			this.comboBoxProfiles.Name = "comboBoxProfiles";
			this.comboBoxProfiles.Size = new System.Drawing.Size(296, 21);
			this.comboBoxProfiles.TabIndex = 1;
			// 
			// labelHandGroup
			// 
			this.labelHandGroup.Location = new System.Drawing.Point(8, 60);
			this.labelHandGroup.Name = "labelHandGroup";
			this.labelHandGroup.Size = new System.Drawing.Size(296, 16);
			this.labelHandGroup.TabIndex = 2;
			this.labelHandGroup.Text = "Hand group:";
			// 
			// listBoxHandGroups
			// 
			this.listBoxHandGroups.Location = new System.Drawing.Point(8, 80);
			this.listBoxHandGroups.Name = "listBoxHandGroups";
			this.listBoxHandGroups.Size = new System.Drawing.Size(296, 199);
			this.listBoxHandGroups.TabIndex = 3;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(144, 292);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(229, 292);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// CopyFlopActionRuleForm
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(312, 324);
			this.Controls.Add(this.labelProfile);
			this.Controls.Add(this.comboBoxProfiles);
			this.Controls.Add(this.labelHandGroup);
			this.Controls.Add(this.listBoxHandGroups);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CopyFlopActionRuleForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Copy Action Rule";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The dialog closes with OK only when the chosen rule could be read.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Overwritten on every OK click, so a failed read leaves ActionRule null and the
			// dialog stays open.
			actionRule = ReadActionRule();
			if (actionRule != null)
			{
				// Setting DialogResult on a modal form closes it. Cancel closes through its own
				// DialogResult without reading any rule.
				DialogResult = DialogResult.OK;
			}
		}
	}
}

/*
 * Edits a set of player types, each with a name, an optional picture and a list of rules that
 * compare a statistics variable with one or two values, plus a hand count and a parameters group
 * that apply to the whole set. The constructor reads the available statistics variables and
 * parameters groups from an XML file beside the executable. Load then opens the file named by
 * FilePath, fills the combo box and calls UpdateControlsData to rebuild both lists from
 * playerTypesSettings. Each edit changes the PlayerType and Rule objects held in the list items'
 * Tag and calls updateUIState(true), which sets isModify. New, Open and closing the form offer to
 * save while isModify is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization; 
using System.IO;
using PokerProfile.Data.TableTypes;
using Rule = PokerProfile.Data.TableTypes.Rule;


namespace PokerUI
{
	public class PlayerTypesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Looked up beside the executable in Load; a missing or unreadable file leaves the default
		/// icon.
		/// </summary>
		private const string DialogIcon = "PokerUI.ico";
		/// <summary>
		/// Subfolder of the executable's directory where the open and save dialogs start when no
		/// file path is set.
		/// </summary>
		public const string PlayerTypeSettingsFolder = "PlayerTypeSettings";
        /// <summary>
        /// Deserialized into statisticsSettings by the constructor; nothing there catches a missing
        /// file, so the constructor throws.
        /// </summary>
        public const string StatisticsSettingsFileName = "StatisticsSettings.xml";

		private System.Windows.Forms.ListView typesListView;
		private System.Windows.Forms.ListView rulesListView;
		private System.Windows.Forms.Button addRuleButton;
		private System.Windows.Forms.Button editRuleButton;
		private System.Windows.Forms.Button deleteRuleButton;
		private System.Windows.Forms.Button addTypeButton;
		private System.Windows.Forms.Button deleteTypeButton;
		private System.Windows.Forms.Button editTypeButton;
		private System.Windows.Forms.Label handCountLabel;
		private System.Windows.Forms.NumericUpDown handCountNumericUpDown;
		private System.Windows.Forms.Label handCountLabel1;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label playerTypesLabel;
		private System.Windows.Forms.Label typeRulesLabel;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button saveAsButton;
		private System.Windows.Forms.Label parametersGroupLabel;
		private System.Windows.Forms.ComboBox parametersGroupComboBox;
		/// <summary>
		/// Null or empty means the data has no file yet, so Save falls through to SaveAs.
		/// </summary>
		private string filePath;
		private System.Windows.Forms.Button okButton;
        /// <summary>
        /// Read once in the constructor and never written back; it supplies the variables offered
        /// when editing rules and the groups shown in the combo box.
        /// </summary>
        private StatisticsSettings statisticsSettings;
        /// <summary>
        /// Stays null until Load either opens filePath or creates an empty instance, so handlers
        /// that read it must not run before Load.
        /// </summary>
        private PlayerTypesSettings playerTypesSettings;
		private System.Windows.Forms.Button newButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button openButton;
		private System.Windows.Forms.ImageList typesImageList;
		private System.Windows.Forms.ColumnHeader playerTypeColumnHeader;
		private System.Windows.Forms.ColumnHeader parameterNameColumnHeader;
		private System.Windows.Forms.ColumnHeader conditionColumnHeader;
		private System.Windows.Forms.ColumnHeader value1ColumnHeader;
		private System.Windows.Forms.ColumnHeader value2ColumnHeader;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Caption captured in Load before any file name is appended; Open and Save set Text to
		/// this plus " - " and the path, and New restores it.
		/// </summary>
		private string title;
		/// <summary>
		/// Set only through updateUIState; it enables the Save button and triggers the save-changes
		/// prompts.
		/// </summary>
		private bool isModify = false;
		

		/// <summary>
		/// Builds the controls and loads statisticsSettings; playerTypesSettings is created later,
		/// in Load.
		/// </summary>
		public PlayerTypesForm()
		{
			InitializeComponent();

            string exePath = Path.GetDirectoryName(Application.ExecutablePath);
            string statisticsSettingsPath = Path.Combine(exePath, StatisticsSettingsFileName);
            using (FileStream fs = new FileStream(statisticsSettingsPath, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer ser = new XmlSerializer(typeof(StatisticsSettings));
                statisticsSettings = (StatisticsSettings)ser.Deserialize(fs);
            }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.typesListView = new System.Windows.Forms.ListView();
			this.playerTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.typesImageList = new System.Windows.Forms.ImageList(this.components);
			this.rulesListView = new System.Windows.Forms.ListView();
			this.parameterNameColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.conditionColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.value1ColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.value2ColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.addRuleButton = new System.Windows.Forms.Button();
			this.editRuleButton = new System.Windows.Forms.Button();
			this.deleteRuleButton = new System.Windows.Forms.Button();
			this.addTypeButton = new System.Windows.Forms.Button();
			this.deleteTypeButton = new System.Windows.Forms.Button();
			this.editTypeButton = new System.Windows.Forms.Button();
			this.playerTypesLabel = new System.Windows.Forms.Label();
			this.typeRulesLabel = new System.Windows.Forms.Label();
			this.handCountLabel = new System.Windows.Forms.Label();
			this.handCountNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.handCountLabel1 = new System.Windows.Forms.Label();
			this.saveButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.saveAsButton = new System.Windows.Forms.Button();
			this.openButton = new System.Windows.Forms.Button();
			this.parametersGroupComboBox = new System.Windows.Forms.ComboBox();
			this.parametersGroupLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.newButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.handCountNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// typesListView
			// 
			this.typesListView.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.typesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.playerTypeColumnHeader});
			this.typesListView.FullRowSelect = true;
			this.typesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.typesListView.HideSelection = false;
			this.typesListView.LabelWrap = false;
			this.typesListView.Location = new System.Drawing.Point(8, 32);
			this.typesListView.MultiSelect = false;
			this.typesListView.Name = "typesListView";
			this.typesListView.Size = new System.Drawing.Size(248, 200);
			this.typesListView.StateImageList = this.typesImageList;
			this.typesListView.TabIndex = 0;
			this.typesListView.View = System.Windows.Forms.View.Details;
			this.typesListView.DoubleClick += new System.EventHandler(this.typesListView_DoubleClick);
			this.typesListView.SelectedIndexChanged += new System.EventHandler(this.typesListView_SelectedIndexChanged);
			// 
			// playerTypeColumnHeader
			// 
			this.playerTypeColumnHeader.Text = "Type";
			this.playerTypeColumnHeader.Width = 244;
			// 
			// typesImageList
			// 
			this.typesImageList.ImageSize = new System.Drawing.Size(17, 17);
			this.typesImageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// rulesListView
			// 
			this.rulesListView.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.rulesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.parameterNameColumnHeader,
																							this.conditionColumnHeader,
																							this.value1ColumnHeader,
																							this.value2ColumnHeader});
			this.rulesListView.FullRowSelect = true;
			this.rulesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.rulesListView.HideSelection = false;
			this.rulesListView.LabelWrap = false;
			this.rulesListView.Location = new System.Drawing.Point(264, 32);
			this.rulesListView.MultiSelect = false;
			this.rulesListView.Name = "rulesListView";
			this.rulesListView.Size = new System.Drawing.Size(360, 200);
			this.rulesListView.TabIndex = 1;
			this.rulesListView.View = System.Windows.Forms.View.Details;
			this.rulesListView.SelectedIndexChanged += new System.EventHandler(this.rulesListView_SelectedIndexChanged);
			// 
			// parameterNameColumnHeader
			// 
			this.parameterNameColumnHeader.Text = "Parameter";
			this.parameterNameColumnHeader.Width = 155;
			// 
			// conditionColumnHeader
			// 
			this.conditionColumnHeader.Text = "Condition";
			this.conditionColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.conditionColumnHeader.Width = 97;
			// 
			// value1ColumnHeader
			// 
			this.value1ColumnHeader.Text = "Value1";
			this.value1ColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.value1ColumnHeader.Width = 45;
			// 
			// value2ColumnHeader
			// 
			this.value2ColumnHeader.Text = "Value2";
			this.value2ColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.value2ColumnHeader.Width = 44;
			// 
			// addRuleButton
			// 
			this.addRuleButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.addRuleButton.Location = new System.Drawing.Point(344, 240);
			this.addRuleButton.Name = "addRuleButton";
			this.addRuleButton.TabIndex = 2;
			this.addRuleButton.Text = "Add";
			this.addRuleButton.Click += new System.EventHandler(this.addRuleButton_Click);
			// 
			// editRuleButton
			// 
			this.editRuleButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.editRuleButton.Location = new System.Drawing.Point(424, 240);
			this.editRuleButton.Name = "editRuleButton";
			this.editRuleButton.TabIndex = 3;
			this.editRuleButton.Text = "Edit";
			this.editRuleButton.Click += new System.EventHandler(this.editRuleButton_Click);
			// 
			// deleteRuleButton
			// 
			this.deleteRuleButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.deleteRuleButton.Location = new System.Drawing.Point(504, 240);
			this.deleteRuleButton.Name = "deleteRuleButton";
			this.deleteRuleButton.TabIndex = 4;
			this.deleteRuleButton.Text = "Delete";
			this.deleteRuleButton.Click += new System.EventHandler(this.deleteRuleButton_Click);
			// 
			// addTypeButton
			// 
			this.addTypeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.addTypeButton.Location = new System.Drawing.Point(8, 240);
			this.addTypeButton.Name = "addTypeButton";
			this.addTypeButton.TabIndex = 5;
			this.addTypeButton.Text = "Add";
			this.addTypeButton.Click += new System.EventHandler(this.addTypeButton_Click);
			// 
			// deleteTypeButton
			// 
			this.deleteTypeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.deleteTypeButton.Location = new System.Drawing.Point(168, 240);
			this.deleteTypeButton.Name = "deleteTypeButton";
			this.deleteTypeButton.TabIndex = 6;
			this.deleteTypeButton.Text = "Delete";
			this.deleteTypeButton.Click += new System.EventHandler(this.deleteTypeButton_Click);
			// 
			// editTypeButton
			// 
			this.editTypeButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.editTypeButton.Location = new System.Drawing.Point(88, 240);
			this.editTypeButton.Name = "editTypeButton";
			this.editTypeButton.TabIndex = 7;
			this.editTypeButton.Text = "Edit";
			this.editTypeButton.Click += new System.EventHandler(this.editTypeButton_Click);
			// 
			// playerTypesLabel
			// 
			this.playerTypesLabel.Location = new System.Drawing.Point(8, 8);
			this.playerTypesLabel.Name = "playerTypesLabel";
			this.playerTypesLabel.Size = new System.Drawing.Size(100, 16);
			this.playerTypesLabel.TabIndex = 8;
			this.playerTypesLabel.Text = "Player Types:";
			this.playerTypesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// typeRulesLabel
			// 
			this.typeRulesLabel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.typeRulesLabel.Location = new System.Drawing.Point(264, 8);
			this.typeRulesLabel.Name = "typeRulesLabel";
			this.typeRulesLabel.Size = new System.Drawing.Size(100, 16);
			this.typeRulesLabel.TabIndex = 9;
			this.typeRulesLabel.Text = "Type Rules:";
			this.typeRulesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// handCountLabel
			// 
			this.handCountLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.handCountLabel.Location = new System.Drawing.Point(8, 275);
			this.handCountLabel.Name = "handCountLabel";
			this.handCountLabel.Size = new System.Drawing.Size(100, 16);
			this.handCountLabel.TabIndex = 10;
			this.handCountLabel.Text = "Assign type after";
			this.handCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// handCountNumericUpDown
			// 
			this.handCountNumericUpDown.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.handCountNumericUpDown.Location = new System.Drawing.Point(120, 273);
			this.handCountNumericUpDown.Minimum = new System.Decimal(new int[] {
																				   5,
																				   0,
																				   0,
																				   0});
			this.handCountNumericUpDown.Name = "handCountNumericUpDown";
			this.handCountNumericUpDown.Size = new System.Drawing.Size(56, 20);
			this.handCountNumericUpDown.TabIndex = 11;
			this.handCountNumericUpDown.Value = new System.Decimal(new int[] {
																				 5,
																				 0,
																				 0,
																				 0});
			this.handCountNumericUpDown.ValueChanged += new System.EventHandler(this.handCountNumericUpDown_ValueChanged);
			this.handCountNumericUpDown.Leave += new System.EventHandler(this.handCountNumericUpDown_Leave);
			// 
			// handCountLabel1
			// 
			this.handCountLabel1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.handCountLabel1.Location = new System.Drawing.Point(184, 275);
			this.handCountLabel1.Name = "handCountLabel1";
			this.handCountLabel1.Size = new System.Drawing.Size(48, 17);
			this.handCountLabel1.TabIndex = 12;
			this.handCountLabel1.Text = "hands";
			this.handCountLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// saveButton
			// 
			this.saveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.saveButton.Location = new System.Drawing.Point(184, 312);
			this.saveButton.Name = "saveButton";
			this.saveButton.TabIndex = 13;
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cancelButton.Location = new System.Drawing.Point(552, 312);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 14;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// saveAsButton
			// 
			this.saveAsButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.saveAsButton.Location = new System.Drawing.Point(264, 312);
			this.saveAsButton.Name = "saveAsButton";
			this.saveAsButton.TabIndex = 15;
			this.saveAsButton.Text = "Save As...";
			this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
			// 
			// openButton
			// 
			this.openButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.openButton.Location = new System.Drawing.Point(88, 312);
			this.openButton.Name = "openButton";
			this.openButton.TabIndex = 16;
			this.openButton.Text = "Open...";
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// parametersGroupComboBox
			// 
			this.parametersGroupComboBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.parametersGroupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.parametersGroupComboBox.Location = new System.Drawing.Point(376, 273);
			this.parametersGroupComboBox.Name = "parametersGroupComboBox";
			this.parametersGroupComboBox.Size = new System.Drawing.Size(248, 21);
			this.parametersGroupComboBox.TabIndex = 17;
			this.parametersGroupComboBox.Visible = false;
			this.parametersGroupComboBox.SelectedIndexChanged += new System.EventHandler(this.parametersGroupComboBox_SelectedIndexChanged);
			// 
			// parametersGroupLabel
			// 
			this.parametersGroupLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.parametersGroupLabel.Location = new System.Drawing.Point(264, 275);
			this.parametersGroupLabel.Name = "parametersGroupLabel";
			this.parametersGroupLabel.Size = new System.Drawing.Size(96, 17);
			this.parametersGroupLabel.TabIndex = 18;
			this.parametersGroupLabel.Text = "Parameters Group:";
			this.parametersGroupLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.parametersGroupLabel.Visible = false;
			// 
			// okButton
			// 
			this.okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.okButton.Location = new System.Drawing.Point(472, 312);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 19;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// newButton
			// 
			this.newButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.newButton.Location = new System.Drawing.Point(8, 312);
			this.newButton.Name = "newButton";
			this.newButton.TabIndex = 20;
			this.newButton.Text = "New";
			this.newButton.Click += new System.EventHandler(this.newButton_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "plrtypes";
			this.openFileDialog.Filter = "Player types settings files (*.plrtypes)|*.plrtypes";
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.ShowReadOnly = true;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "plrtypes";
			this.saveFileDialog.Filter = "Player types settings files (*.plrtypes)|*.plrtypes";
			this.saveFileDialog.RestoreDirectory = true;
			// 
			// PlayerTypesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(632, 350);
			this.Controls.Add(this.newButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.parametersGroupLabel);
			this.Controls.Add(this.parametersGroupComboBox);
			this.Controls.Add(this.openButton);
			this.Controls.Add(this.saveAsButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.handCountLabel1);
			this.Controls.Add(this.handCountNumericUpDown);
			this.Controls.Add(this.handCountLabel);
			this.Controls.Add(this.typeRulesLabel);
			this.Controls.Add(this.playerTypesLabel);
			this.Controls.Add(this.editTypeButton);
			this.Controls.Add(this.deleteTypeButton);
			this.Controls.Add(this.addTypeButton);
			this.Controls.Add(this.deleteRuleButton);
			this.Controls.Add(this.editRuleButton);
			this.Controls.Add(this.addRuleButton);
			this.Controls.Add(this.rulesListView);
			this.Controls.Add(this.typesListView);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 384);
			this.Name = "PlayerTypesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Player Types";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PlayerTypesForm_Closing);
			this.Load += new System.EventHandler(this.PlayerTypesForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.handCountNumericUpDown)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Hidden from the designer's property grid. Callers set it before showing the form so that
		/// Load reopens that file, and can read it afterwards for the file last opened or saved.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public string FilePath
		{
			get {return filePath;}
			set {filePath = value;}
		}

		/// <summary>
		/// Stores the flag and recomputes which buttons are enabled from the current selections.
		/// Adding a rule needs a selected type, editing or deleting a rule needs a selected rule,
		/// and editing or deleting a type needs a selected type.
		/// </summary>
		private void updateUIState(bool isModify)
		{
			this.isModify = isModify;

			saveButton.Enabled = this.isModify;
			addRuleButton.Enabled = typesListView.SelectedItems.Count != 0;
			editRuleButton.Enabled = deleteRuleButton.Enabled = rulesListView.SelectedItems.Count != 0;
			editTypeButton.Enabled = deleteTypeButton.Enabled = typesListView.SelectedItems.Count != 0;
		}

		/// <summary>
		/// Copies playerTypesSettings into the controls and rebuilds the type list with its image
		/// list. The rules list is only cleared here; typesListView_SelectedIndexChanged refills it
		/// once a type is selected. The combo box must already be filled, as Load does before
		/// calling this.
		/// </summary>
		private void UpdateControlsData()
		{
			if (playerTypesSettings.ParametersGroupId != -1)
			{
				foreach(StatisticsParametersGroup spg in parametersGroupComboBox.Items)
				{
					if (spg.ParametersGroupId == playerTypesSettings.ParametersGroupId)
					{
						parametersGroupComboBox.SelectedItem = spg;
						break;
					}
				} 
			}
			else if (playerTypesSettings.ParametersGroupId == -1)
			{
				// Changing the selection raises parametersGroupComboBox_SelectedIndexChanged,
				// which may store the first group's id and mark the data modified. Callers
				// therefore follow this method with updateUIState(false).
				parametersGroupComboBox.SelectedIndex = 0;
			}

			// The setter throws unless the value lies between the control's Minimum of 5 and its
			// Maximum. The ValueChanged handler then finds the value equal to HandCount and leaves
			// isModify alone.
			handCountNumericUpDown.Value = playerTypesSettings.HandCount;

			typesListView.Items.Clear();
			// The image list is rebuilt together with the items, so each StateImageIndex refers
			// only to images added in this pass.
			typesImageList.Images.Clear();
			rulesListView.Items.Clear();

			foreach (PlayerType pt in playerTypesSettings.PlayerTypes)
			{
				ListViewItem item = typesListView.Items.Add(pt.Name);
				item.Tag = pt;
				if (pt.PictureFilePath != null && pt.PictureFilePath.Length > 0)
				{
					string path = null;
					// A relative picture path is resolved against the executable's directory, not
					// the current directory.
					if (Path.IsPathRooted(pt.PictureFilePath))
					{
						path = pt.PictureFilePath; 
					}
					else
					{
						string exePath = Path.GetDirectoryName(Application.ExecutablePath);
						path = Path.Combine(exePath, pt.PictureFilePath);
						//remove '..', '.' and convert '/' to '\' chars
						path = Shlwapi.PathCanonicalize(path);
					}

					if (File.Exists(path))
					{
						// An unreadable or non-image file is ignored, and the type is shown
						// without a picture.
						try
						{
							// The picture is drawn onto a new bitmap of the image list's 17 by 17
							// size, so it is scaled to fit.
							using (FileStream fs = new FileStream(path,FileMode.Open,FileAccess.Read, FileShare.Read))
							{
								using (Image img = Image.FromStream(fs))
								{
									using (Bitmap bitmap = new Bitmap(typesImageList.ImageSize.Width,typesImageList.ImageSize.Height))
									{
										using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
										{
											g.DrawImage(img, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
											typesImageList.Images.Add(bitmap);
											// The new image is last in the list, so its index is
											// Count - 1; for example, the third picture added gets
											// index 2.
											item.StateImageIndex = typesImageList.Images.Count - 1;
										}
									}
								}
							}
						}
						catch(Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Reports a failure in a message box and returns false instead of throwing. Closing the
		/// StreamWriter also closes fs, which the caller's using block then disposes.
		/// </summary>
		private bool Save(FileStream fs)
		{
			bool success = false;

			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(PlayerTypesSettings));
				TextWriter tw = new StreamWriter(fs);
				ser.Serialize(tw,playerTypesSettings);
				tw.Close();
				success = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(StringTable.getString("message.error.fileserializationfailed") + "\n" + ex.Message,
					StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return success;
		}
		
		/// <summary>
		/// Replaces playerTypesSettings and puts the stream's path in the caption. filePath and the
		/// controls are left for the caller to update on success. On failure the previous settings
		/// stay and false is returned.
		/// </summary>
		private bool Open(FileStream fs)
		{
			bool success = false;
            
			try
			{
				XmlSerializer ser = new XmlSerializer(typeof(PlayerTypesSettings));
				playerTypesSettings = (PlayerTypesSettings)ser.Deserialize(fs);
				this.Text = title + " - " + fs.Name;
				success = true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(StringTable.getString("message.error.invalidfileformat") + "\n" + ex.Message,
					StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return success;
		}

		
		/// <summary>
		/// Visits child controls depth first. Each control whose direct base type is ButtonBase,
		/// such as Button, is set to FlatStyle.System so the operating system theme draws it.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for(int i = 0; i < control.Controls.Count; i++)
			{
				if (control.Controls[i].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
				{
					((System.Windows.Forms.ButtonBase)control.Controls[i]).FlatStyle = System.Windows.Forms.FlatStyle.System;
				}
				
				if (control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}

		private void EnableXPStyle()
		{
			// Requires version 5.1 or later, plus a manifest file next to the executable. For
			// example, 5.1 and 6.0 qualify, while 5.0 does not.
			if (Environment.OSVersion.Version >= new Version(5, 1) &&
				File.Exists(Application.ExecutablePath + ".manifest"))
			{
				for(int i = 0; i < Controls.Count; i++)
				{
					if (Controls[i].GetType().BaseType == typeof(System.Windows.Forms.ButtonBase))
					{
						((System.Windows.Forms.ButtonBase)Controls[i]).FlatStyle = System.Windows.Forms.FlatStyle.System;
					}
				
					RecursivelyFormatForWinXP(Controls[i]);
				}
			}
		}

		/// <summary>
		/// The order of steps matters. title must be captured before Open appends a file name to
		/// Text, and the combo box must be filled before UpdateControlsData searches it.
		/// </summary>
		private void PlayerTypesForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();

			title = Text;

			string iconPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath),DialogIcon);
			if (File.Exists(iconPath))
			{
				try
				{
					using (FileStream fs = new FileStream(iconPath, FileMode.Open, FileAccess.Read, FileShare.Read))
					{
						Icon = new Icon(fs);
					}
				}
				catch(Exception)
				{
				}
			}
		
			//let's try to open the last opened file if one is specified                        
			if (filePath != null && filePath.Length > 0 && File.Exists(filePath))
			{
				try
				{
					using (FileStream fs = new FileStream(filePath,FileMode.Open,FileAccess.Read))
					{
						// The result is ignored. A failed read leaves playerTypesSettings null,
						// and the check below creates an empty set instead.
						Open(fs);
					}
				}
				catch(Exception ex)
				{
					// Handles errors from opening the stream itself; Open reports format errors
					// itself.
					MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" + ex.Message,
						StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (playerTypesSettings == null)
			{
				playerTypesSettings = new PlayerTypesSettings();
			}

			foreach(StatisticsParametersGroup spg in statisticsSettings.PlayersStatistics.StatisticsParametersGroups)
			{
				parametersGroupComboBox.Items.Add(spg);
			}

			UpdateControlsData();
			// Clears isModify, which UpdateControlsData may have set through the combo box event.
			updateUIState(false);
		}
		
		/// <summary>
		/// Calls Save once for each path chosen, until a write succeeds or the user cancels the
		/// dialog. filePath is already set before each call, so Save writes instead of coming back
		/// here. On cancel, filePath is restored to the previous file.
		/// </summary>
		private bool SaveAs()
		{
			bool success = false;
			string oldFilePath = filePath;
			if (filePath != null && filePath.Length > 0)
			{
                saveFileDialog.FileName = filePath;
			}
			else
			{
                saveFileDialog.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), PlayerTypeSettingsFolder);
			}

			//while not saved correctly
			while (!success && saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				filePath = saveFileDialog.FileName;
				success = Save();
			}

			if (!success)
				filePath = oldFilePath;

			return success;
		}

		/// <summary>
		/// When the target file exists, the data goes first to a temporary file. The old file is
		/// deleted and replaced only after serialization succeeds, so a failed write leaves it
		/// intact.
		/// </summary>
		private bool Save()
		{
			bool success = false;

			if (filePath != null && filePath.Length > 0)
			{   
				string tempSavePath = null;
				//we use specific temporary file name to check if its name is the same as one of existing files 
				//and remove this file at last 
				if (File.Exists(filePath))
				{
					// Creates an empty file with a unique name in the temp folder, which
					// FileMode.Create below overwrites.
					tempSavePath = Path.GetTempFileName();
				}
				else
				{
					tempSavePath = filePath;
				}
						
				try
				{
					using (FileStream fs = new FileStream(tempSavePath,FileMode.Create,FileAccess.Write,FileShare.None))
					{
						success = Save(fs);
					}

					if (success) //first write all on the temporary file
					{
						Text = title + " - " + filePath;
						// Writing straight to a new file leaves nothing to swap.
						if (tempSavePath != filePath)
						{
							// Cleared during the swap, so an exception from Delete or Move leaves
							// the result false.
							success = false;
							File.Delete(filePath);//delete old settings file
							File.Move(tempSavePath,filePath); //replace old file by new one
							success = true;
						}
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" + ex.Message,
						StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
	
				//delete temporary file, unless the old file is gone and it holds the only copy
				if (tempSavePath != filePath && File.Exists(tempSavePath) && File.Exists(filePath))
				{
					try
					{
						File.Delete(tempSavePath);
					}
					catch(Exception)
					{
					}
				}
			}
			else
			{
				// SaveAs sets filePath before it calls Save, so the recursion stops after one
				// level.
				success = SaveAs();
			}
			return success;
		}

		/// <summary>
		/// OK and Cancel both close through PlayerTypesForm_Closing, so pending changes are offered
		/// for saving either way.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();	
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();	
		}


		/// <summary>
		/// The whole settings object goes to PlayerTypeForm. On OK, the new type is added to the
		/// settings and the list and then selected, which refills the rules list through the
		/// selection handler.
		/// </summary>
		private void addTypeButton_Click(object sender, System.EventArgs e)
		{
			PlayerTypeForm ptf = new PlayerTypeForm();
			ptf.PlayerTypesSettings = playerTypesSettings;
			if (ptf.ShowDialog(this) == DialogResult.OK)
			{
				PlayerType type = new PlayerType();
				type.Name = ptf.PlayerTypeName;
				type.PictureFilePath = ptf.PictureFilePath;

				playerTypesSettings.AddPlayerType(type);
				
				ListViewItem item = typesListView.Items.Add(type.Name);
				item.Tag = type;
				item.Selected = true;

				// Uses the picture the dialog already loaded instead of reading PictureFilePath
				// again.
				if (ptf.Picture != null)
				{
					using (Bitmap bitmap = new Bitmap(typesImageList.ImageSize.Width,typesImageList.ImageSize.Height))
					{
						using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
						{
							g.DrawImage(ptf.Picture, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
							typesImageList.Images.Add(bitmap);
							item.StateImageIndex = typesImageList.Images.Count - 1;
						}
					}
				}
				updateUIState(true);
			}
		}

		/// <summary>
		/// Needs a selected type, which the button's enabled state ensures and the double-click
		/// handler checks. Only a changed name or picture path counts as an edit. Pressing OK with
		/// both unchanged leaves isModify as it was.
		/// </summary>
		private void editTypeButton_Click(object sender, System.EventArgs e)
		{
			PlayerTypeForm ptf = new PlayerTypeForm();
			PlayerType type = (PlayerType)typesListView.SelectedItems[0].Tag;

			ptf.PlayerTypesSettings = playerTypesSettings;
			ptf.PlayerTypeName = type.Name;
			ptf.PictureFilePath = type.PictureFilePath;

			if (ptf.ShowDialog(this) == DialogResult.OK)
			{
				if (type.Name != ptf.PlayerTypeName ||
					type.PictureFilePath != ptf.PictureFilePath)
				{
					type.Name = ptf.PlayerTypeName; 
					typesListView.SelectedItems[0].Text = ptf.PlayerTypeName;

					// A new picture is appended to the image list, and the item's previous image
					// stays in the list until the next UpdateControlsData rebuild.
					if (type.PictureFilePath != ptf.PictureFilePath)
					{
						type.PictureFilePath = ptf.PictureFilePath;

						if (ptf.Picture != null)
						{
							using (Bitmap bitmap = new Bitmap(typesImageList.ImageSize.Width,typesImageList.ImageSize.Height))
							{
								using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
								{
									g.DrawImage(ptf.Picture, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
									typesImageList.Images.Add(bitmap);
									typesListView.SelectedItems[0].StateImageIndex = typesImageList.Images.Count - 1;
								}
							}
						}
					}
					updateUIState(true);
				}
			}
		}

		/// <summary>
		/// Afterwards the previous item is selected, or the first item when the first was deleted.
		/// For example, deleting index 3 selects index 2, and deleting index 0 selects the item
		/// that moved into index 0.
		/// </summary>
		private void deleteTypeButton_Click(object sender, System.EventArgs e)
		{
			int index = typesListView.SelectedIndices[0];
			PlayerType type = (PlayerType)typesListView.SelectedItems[0].Tag;
			
			typesListView.Items.Remove(typesListView.SelectedItems[0]);
			playerTypesSettings.RemovePlayerType(type);
			if (typesListView.Items.Count > 0)
				typesListView.Items[index > 0 ? index - 1 : 0].Selected = true;

			updateUIState(true);

		}

		/// <summary>
		/// The type is read before the dialog opens. Value2 is stored only for Between, the one
		/// condition with two bounds, and the other conditions get an empty Value2 cell.
		/// </summary>
		private void addRuleButton_Click(object sender, System.EventArgs e)
		{
			RuleEditForm dlg = new RuleEditForm();
			dlg.StatisticsVariables = statisticsSettings.PlayersStatistics.PlayerStatisticsVariables;

			PlayerType type = (PlayerType)typesListView.SelectedItems[0].Tag;
			
			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				Rule rule = new Rule();
				rule.Condition = dlg.Condition;
				rule.Variable = dlg.StatisticsVariable.Variable;
				rule.Value1 = dlg.Value1;
				if (rule.Condition == ConditionType.Between)
				{
					rule.Value2 = dlg.Value2;
				}

				// Sub-items follow the column order Condition, Value1, Value2, which
				// editRuleButton_Click relies on when it writes SubItems[1] to [3].
				ListViewItem item = rulesListView.Items.Add(dlg.StatisticsVariable.Name);
				item.SubItems.Add(ConditionItem.GetConditionName(rule.Condition));
				item.SubItems.Add(rule.Value1.ToString());
				item.SubItems.Add(rule.Condition == ConditionType.Between ? rule.Value2.ToString() : "");
				item.Tag = rule;
				item.Selected = true;
				
				type.AddRule(rule);

				updateUIState(true);
			}
		}

		/// <summary>
		/// The dialog's variable is preselected by matching rule.Variable; with no match it stays
		/// unset. The Rule object in the item's Tag is updated in place, not replaced.
		/// </summary>
		private void editRuleButton_Click(object sender, System.EventArgs e)
		{
			RuleEditForm dlg = new RuleEditForm();
			dlg.StatisticsVariables = statisticsSettings.PlayersStatistics.PlayerStatisticsVariables;
			
			Rule rule = (Rule)rulesListView.SelectedItems[0].Tag;
			
			foreach(StatisticsVariable sv in statisticsSettings.PlayersStatistics.PlayerStatisticsVariables)
			{
				if (sv.Variable == rule.Variable)
				{
					dlg.StatisticsVariable = sv;
					break;
				}
			}

			dlg.Condition = rule.Condition;
			dlg.Value1 = rule.Value1;
			dlg.Value2 = rule.Value2;

			if (dlg.ShowDialog(this) == DialogResult.OK)
			{
				// Value2 counts as a change only under Between, and only under Between is the
				// stored Value2 overwritten.
				if (dlg.StatisticsVariable.Variable != rule.Variable || dlg.Condition != rule.Condition ||
					dlg.Value1 != rule.Value1 || (dlg.Condition == ConditionType.Between && dlg.Value2 != rule.Value2))
				{
					rulesListView.SelectedItems[0].Text = dlg.StatisticsVariable.Name;
					rulesListView.SelectedItems[0].SubItems[1].Text = ConditionItem.GetConditionName(dlg.Condition);
					rulesListView.SelectedItems[0].SubItems[2].Text = dlg.Value1.ToString();
					
					rule.Condition = dlg.Condition;
					rule.Value1 = dlg.Value1;
			
					if (dlg.Condition == ConditionType.Between)
					{
						rule.Value2 = dlg.Value2;
					}
					rulesListView.SelectedItems[0].SubItems[3].Text = dlg.Condition == ConditionType.Between ? dlg.Value2.ToString() : "";

					rule.Variable = dlg.StatisticsVariable.Variable;

					updateUIState(true);
				}
			}
		}

		/// <summary>
		/// Removes the rule from both the list and the selected type, then reselects the previous
		/// row as deleteTypeButton_Click does.
		/// </summary>
		private void deleteRuleButton_Click(object sender, System.EventArgs e)
		{
			PlayerType type = (PlayerType)typesListView.SelectedItems[0].Tag;
			Rule rule = (Rule)rulesListView.SelectedItems[0].Tag;

			int index = rulesListView.SelectedIndices[0];
			rulesListView.Items.Remove(rulesListView.SelectedItems[0]);
			type.RemoveRule(rule);

			if (rulesListView.Items.Count > 0)
				rulesListView.Items[index > 0 ? index - 1 : 0].Selected = true;
			updateUIState(true);
		}

		/// <summary>
		/// With unsaved changes, Yes saves first, and a failed save stops the reset. No discards
		/// the changes, and Cancel keeps them. Without a file path, the next Save asks for a name.
		/// </summary>
		private void newButton_Click(object sender, System.EventArgs e)
		{
			if (isModify)
			{
				DialogResult dr = MessageBox.Show(StringTable.getString("message.confirmation.savechanges"),
					StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if (dr == DialogResult.Cancel || (dr == DialogResult.Yes && Save() == false))
				{
					return;
				}
			}
			
			playerTypesSettings = new PlayerTypesSettings();
			Text = title;
			filePath = null;
			UpdateControlsData();	
			updateUIState(false);
		}

		/// <summary>
		/// After the same save prompt as New, the dialog starts in the current file's folder or in
		/// the settings folder. It reappears after each failed read until a file loads or the user
		/// cancels. filePath and the controls change only on success.
		/// </summary>
		private void openButton_Click(object sender, System.EventArgs e)
		{
			if (isModify)
			{
				DialogResult dr =MessageBox.Show(StringTable.getString("message.confirmation.savechanges"),
					StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if (dr == DialogResult.Cancel || (dr == DialogResult.Yes && Save() == false))
				{
					return;
				}
			}

			if (filePath != null && filePath.Length > 0)
			{
				openFileDialog.InitialDirectory = Path.GetDirectoryName(filePath);
			}
			else
			{
                openFileDialog.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), PlayerTypeSettingsFolder);
			}

			bool opened = false;
			while (!opened && openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					using (FileStream fs = new FileStream(openFileDialog.FileName,
						FileMode.Open,FileAccess.Read))
					{
						opened = Open(fs);
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" + ex.Message,
						StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			if (opened)
			{
				filePath = openFileDialog.FileName;
				UpdateControlsData();
				updateUIState(false);
			}
		}

		/// <summary>
		/// After a failed save isModify stays set, so the button remains enabled.
		/// </summary>
		private void saveButton_Click(object sender, System.EventArgs e)
		{
			if (Save())
			{
				updateUIState(false);
			}
		}

		private void saveAsButton_Click(object sender, System.EventArgs e)
		{
			if (SaveAs())
			{
				updateUIState(false);
			}
		}


		/// <summary>
		/// The combo box holds the StatisticsParametersGroup objects added in Load. The data counts
		/// as modified only when the chosen group's id differs from the stored one.
		/// </summary>
		private void parametersGroupComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (playerTypesSettings.ParametersGroupId != ((StatisticsParametersGroup)parametersGroupComboBox.SelectedItem).ParametersGroupId)
			{
				playerTypesSettings.ParametersGroupId = ((StatisticsParametersGroup)parametersGroupComboBox.SelectedItem).ParametersGroupId;
				updateUIState(true);
			}
		}

		/// <summary>
		/// This check matches the one in handCountNumericUpDown_ValueChanged. Whichever event runs
		/// first stores the value, and the other finds nothing to change.
		/// </summary>
		private void handCountNumericUpDown_Leave(object sender, System.EventArgs e)
		{
			if (playerTypesSettings.HandCount != (int)handCountNumericUpDown.Value)
			{
				playerTypesSettings.HandCount = (int)handCountNumericUpDown.Value;
				updateUIState(true);
			}
		}

		private void handCountNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if (playerTypesSettings.HandCount != (int)handCountNumericUpDown.Value)
			{
				playerTypesSettings.HandCount = (int)handCountNumericUpDown.Value;
				updateUIState(true);
			}
		}

		/// <summary>
		/// Starts with the close cancelled and allows it only once changes are saved or discarded.
		/// Choosing Cancel, or a save that fails, keeps the form open. This runs for the OK and
		/// Cancel buttons and for the window's close box.
		/// </summary>
		private void PlayerTypesForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			if (isModify)
			{
				DialogResult dr =MessageBox.Show(StringTable.getString("message.confirmation.savechanges"),
					StringTable.getString("string.playertypesform.messageboxtitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				
				if (dr == DialogResult.Cancel || (dr == DialogResult.Yes && Save() == false))
				{
					return;
				}
			}

			e.Cancel = false;
		}

		/// <summary>
		/// Each rule is shown under the name of the statistics variable it refers to. A rule whose
		/// variable is missing from statisticsSettings gets no row, so it cannot be edited or
		/// deleted here, but it stays in the type. Selecting the first row enables the rule edit
		/// and delete buttons.
		/// </summary>
		private void typesListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			rulesListView.Items.Clear();
			if (typesListView.SelectedItems.Count > 0)
			{
				PlayerType type = (PlayerType)typesListView.SelectedItems[0].Tag;
				
				StatisticsVariable[] list = statisticsSettings.PlayersStatistics.PlayerStatisticsVariables;
				foreach(Rule rule in type.Rules)
				{
					ListViewItem item = null;
					foreach(StatisticsVariable sv in list)
					{
						if (sv.Variable == rule.Variable)
						{
							item = rulesListView.Items.Add(sv.Name);
							break;
						}
					}
					
					if (item != null)
					{
						item.SubItems.Add(ConditionItem.GetConditionName(rule.Condition));
						item.SubItems.Add(rule.Value1.ToString());
						item.SubItems.Add(rule.Condition == ConditionType.Between ? rule.Value2.ToString() : "");
						item.Tag = rule;
					}
				}

				if (rulesListView.Items.Count > 0)
					rulesListView.Items[0].Selected = true;
			}
			// Passing the current flag back refreshes only the buttons.
			updateUIState(isModify);
		}
		
		/// <summary>
		/// The mouse position is converted to list coordinates, and the edit dialog opens only when
		/// the double-click lands on an item.
		/// </summary>
		private void typesListView_DoubleClick(object sender, System.EventArgs e)
		{
			Point point = typesListView.PointToClient(MousePosition);
			ListViewItem item = typesListView.GetItemAt(point.X,point.Y);
			if (item != null)
			{
				editTypeButton_Click(sender, e);
			}
		}

		/// <summary>
		/// Refreshes the rule edit and delete buttons without changing the flag.
		/// </summary>
		private void rulesListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateUIState(isModify);
		}						
	}
}

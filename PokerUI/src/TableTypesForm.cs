/*
 * Edits table-type settings: a list of table types, each holding rules over statistics variables,
 * plus a hand count and a parameters group. The constructor reads StatisticsSettings from the
 * executable's folder, which supplies the parameter groups and the variables the rule dialogs
 * offer. Load opens FilePath if it names an existing file, otherwise starts from empty settings,
 * then fills the controls. Each edit handler changes tableTypesSettings in place and calls
 * updateUIState(true). New, Open and Close ask to save first when there are edits. Save writes an
 * existing target through a temp file and then swaps it in.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using PokerProfile.Data.TableTypes;

namespace PokerUI
{
	/// <summary>
	/// OK and Cancel only set DialogResult and call Close, so whether pending edits get saved is
	/// decided in the Closing handler.
	/// </summary>
	public class TableTypesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Subfolder of the executable's directory, used as the starting folder for the open and
		/// save dialogs when no file path is set.
		/// </summary>
		public const string TableTypeSettingsFolder = "TableTypeSettings";
        /// <summary>
        /// Read from the executable's directory in the constructor with FileMode.Open and no catch,
        /// so a missing or malformed file makes construction throw.
        /// </summary>
        public const string StatisticsSettingsFileName = "StatisticsSettings.xml";
        /// <summary>
        /// Looked up next to the executable on Load; if it is missing or cannot be read, the form
        /// keeps its default icon.
        /// </summary>
        private const string DialogIcon = "PokerUI.ico";
		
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
		private System.Windows.Forms.Label tableTypesLabel;
		private System.Windows.Forms.Label typeRulesLabel;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button saveAsButton;
        private System.Windows.Forms.Label parametersGroupLabel;
        private System.Windows.Forms.ComboBox parametersGroupComboBox;
		/// <summary>
		/// Path of the file being edited. Null or empty means the settings have never been saved,
		/// and Save then falls through to SaveAs.
		/// </summary>
		string filePath = null;
		private System.Windows.Forms.Button okButton;
        /// <summary>
        /// Source of the parameter groups and statistics variables. Set once in the constructor and
        /// only read after that.
        /// </summary>
        StatisticsSettings statisticsSettings = null;
        /// <summary>
        /// Settings being edited. Created on Load, replaced by New and by a successful Open, and
        /// changed in place by every edit handler.
        /// </summary>
        TableTypesSettings tableTypesSettings = null;
		private System.Windows.Forms.Button newButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Button openButton;
		private System.Windows.Forms.ImageList typesImageList;
		private System.Windows.Forms.ColumnHeader tableTypeColumnHeader;
		private System.Windows.Forms.ColumnHeader parameterNameColumnHeader;
		private System.Windows.Forms.ColumnHeader conditionColumnHeader;
		private System.Windows.Forms.ColumnHeader value1ColumnHeader;
		private System.Windows.Forms.ColumnHeader value2ColumnHeader;
        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Caption captured on Load before any file is opened; a file path is appended to it to
        /// form the window text.
        /// </summary>
        string title = null;
        /// <summary>
        /// True after any edit since the last load, save or new. It enables Save and decides
        /// whether New, Open and Close ask to save.
        /// </summary>
        bool isModify = false;

		public TableTypesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The statistics file is resolved against the executable's directory, not the current
			// working directory.
			string assemblyPath = Path.GetDirectoryName(Application.ExecutablePath);
			string statisticsSettingsPath = Path.Combine(assemblyPath, TableTypesForm.StatisticsSettingsFileName);
			using(FileStream fs = new FileStream(statisticsSettingsPath, FileMode.Open, FileAccess.Read)) 
			{
				XmlSerializer xs = new XmlSerializer(typeof(StatisticsSettings));
				statisticsSettings = (StatisticsSettings)xs.Deserialize(CreateSafeReader(fs));    
			}
		}

		/// <summary>
		/// Used for both XML loads. DTD processing is prohibited and the resolver is null, so a
		/// document that contains a DOCTYPE throws instead of loading.
		/// </summary>
		private static XmlReader CreateSafeReader(Stream stream)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			return XmlReader.Create(stream, settings);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            this.tableTypeColumnHeader = new System.Windows.Forms.ColumnHeader();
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
            this.tableTypesLabel = new System.Windows.Forms.Label();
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
            this.typesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.typesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.tableTypeColumnHeader});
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
            // tableTypeColumnHeader
            // 
            this.tableTypeColumnHeader.Text = "Type";
            this.tableTypeColumnHeader.Width = 244;
            // 
            // typesImageList
            // 
            this.typesImageList.ImageSize = new System.Drawing.Size(17, 17);
            this.typesImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // rulesListView
            // 
            this.rulesListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.addRuleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addRuleButton.Location = new System.Drawing.Point(344, 240);
            this.addRuleButton.Name = "addRuleButton";
            this.addRuleButton.TabIndex = 2;
            this.addRuleButton.Text = "Add";
            this.addRuleButton.Click += new System.EventHandler(this.addRuleButton_Click);
            // 
            // editRuleButton
            // 
            this.editRuleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.editRuleButton.Location = new System.Drawing.Point(424, 240);
            this.editRuleButton.Name = "editRuleButton";
            this.editRuleButton.TabIndex = 3;
            this.editRuleButton.Text = "Edit";
            this.editRuleButton.Click += new System.EventHandler(this.editRuleButton_Click);
            // 
            // deleteRuleButton
            // 
            this.deleteRuleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteRuleButton.Location = new System.Drawing.Point(504, 240);
            this.deleteRuleButton.Name = "deleteRuleButton";
            this.deleteRuleButton.TabIndex = 4;
            this.deleteRuleButton.Text = "Delete";
            this.deleteRuleButton.Click += new System.EventHandler(this.deleteRuleButton_Click);
            // 
            // addTypeButton
            // 
            this.addTypeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addTypeButton.Location = new System.Drawing.Point(8, 240);
            this.addTypeButton.Name = "addTypeButton";
            this.addTypeButton.TabIndex = 5;
            this.addTypeButton.Text = "Add";
            this.addTypeButton.Click += new System.EventHandler(this.addTypeButton_Click);
            // 
            // deleteTypeButton
            // 
            this.deleteTypeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.deleteTypeButton.Location = new System.Drawing.Point(168, 240);
            this.deleteTypeButton.Name = "deleteTypeButton";
            this.deleteTypeButton.TabIndex = 6;
            this.deleteTypeButton.Text = "Delete";
            this.deleteTypeButton.Click += new System.EventHandler(this.deleteTypeButton_Click);
            // 
            // editTypeButton
            // 
            this.editTypeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.editTypeButton.Location = new System.Drawing.Point(88, 240);
            this.editTypeButton.Name = "editTypeButton";
            this.editTypeButton.TabIndex = 7;
            this.editTypeButton.Text = "Edit";
            this.editTypeButton.Click += new System.EventHandler(this.editTypeButton_Click);
            // 
            // tableTypesLabel
            // 
            this.tableTypesLabel.Location = new System.Drawing.Point(8, 8);
            this.tableTypesLabel.Name = "tableTypesLabel";
            this.tableTypesLabel.Size = new System.Drawing.Size(100, 16);
            this.tableTypesLabel.TabIndex = 8;
            this.tableTypesLabel.Text = "Table Types:";
            this.tableTypesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // typeRulesLabel
            // 
            this.typeRulesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.typeRulesLabel.Location = new System.Drawing.Point(264, 8);
            this.typeRulesLabel.Name = "typeRulesLabel";
            this.typeRulesLabel.Size = new System.Drawing.Size(100, 16);
            this.typeRulesLabel.TabIndex = 9;
            this.typeRulesLabel.Text = "Type Rules:";
            this.typeRulesLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handCountLabel
            // 
            this.handCountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.handCountLabel.Location = new System.Drawing.Point(8, 275);
            this.handCountLabel.Name = "handCountLabel";
            this.handCountLabel.Size = new System.Drawing.Size(48, 16);
            this.handCountLabel.TabIndex = 10;
            this.handCountLabel.Text = "Use last";
            this.handCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // handCountNumericUpDown
            // 
            this.handCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.handCountNumericUpDown.Location = new System.Drawing.Point(56, 273);
            this.handCountNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.handCountNumericUpDown.Name = "handCountNumericUpDown";
            this.handCountNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.handCountNumericUpDown.TabIndex = 11;
            this.handCountNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.handCountNumericUpDown.ValueChanged += new System.EventHandler(this.handCountNumericUpDown_ValueChanged);
            this.handCountNumericUpDown.Leave += new System.EventHandler(this.handCountNumericUpDown_Leave);
            // 
            // handCountLabel1
            // 
            this.handCountLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.handCountLabel1.Location = new System.Drawing.Point(120, 275);
            this.handCountLabel1.Name = "handCountLabel1";
            this.handCountLabel1.Size = new System.Drawing.Size(48, 17);
            this.handCountLabel1.TabIndex = 12;
            this.handCountLabel1.Text = "hands";
            this.handCountLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveButton.Location = new System.Drawing.Point(184, 312);
            this.saveButton.Name = "saveButton";
            this.saveButton.TabIndex = 13;
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.Location = new System.Drawing.Point(552, 312);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.TabIndex = 14;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveAsButton
            // 
            this.saveAsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveAsButton.Location = new System.Drawing.Point(264, 312);
            this.saveAsButton.Name = "saveAsButton";
            this.saveAsButton.TabIndex = 15;
            this.saveAsButton.Text = "Save As...";
            this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
            // 
            // openButton
            // 
            this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.openButton.Location = new System.Drawing.Point(88, 312);
            this.openButton.Name = "openButton";
            this.openButton.TabIndex = 16;
            this.openButton.Text = "Open...";
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // parametersGroupComboBox
            // 
            this.parametersGroupComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.parametersGroupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(472, 312);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 19;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // newButton
            // 
            this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.newButton.Location = new System.Drawing.Point(8, 312);
            this.newButton.Name = "newButton";
            this.newButton.TabIndex = 20;
            this.newButton.Text = "New";
            this.newButton.Click += new System.EventHandler(this.newButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "tbltypes";
            this.openFileDialog.Filter = "Table types settings files (*.tbltypes)|*.tbltypes";
            this.openFileDialog.RestoreDirectory = true;
            this.openFileDialog.ShowReadOnly = true;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "tbltypes";
            this.saveFileDialog.Filter = "Table types settings files (*.tbltypes)|*.tbltypes";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // TableTypesForm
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
            this.Controls.Add(this.tableTypesLabel);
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
            this.Name = "TableTypesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table Types";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.TableTypesForm_Closing);
            this.Load += new System.EventHandler(this.TableTypesForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.handCountNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		/// <summary>
		/// Hidden from the designer's property grid. Set it before the form is shown for Load to
		/// open that file; Open, Save and Save As update it afterwards.
		/// </summary>
		[BrowsableAttribute(false)]
		public string FilePath
		{
			get
			{
				return filePath;
			}
			set
			{
				filePath = value;
			}
		}

        /// <summary>
        /// Stores the modified flag and enables buttons from the current selections. Adding a rule
        /// needs a selected type, editing or deleting a rule needs a selected rule, and editing or
        /// deleting a type needs a selected type. Callers that pass isModify refresh the buttons
        /// without changing the flag.
        /// </summary>
        private void updateUIState(bool isModify)
        {
			this.isModify = isModify;
            saveButton.Enabled = this.isModify;
			addRuleButton.Enabled = (typesListView.SelectedItems.Count != 0) ? true : false;
			editRuleButton.Enabled = deleteRuleButton.Enabled = (rulesListView.SelectedItems.Count != 0) ? true : false;
			editTypeButton.Enabled = deleteTypeButton.Enabled = (typesListView.SelectedItems.Count != 0) ? true : false;
        }
 
		/// <summary>
		/// Rebuilds the controls from tableTypesSettings. The rules list is only cleared here; it
		/// is refilled when a type is selected.
		/// </summary>
		private void UpdateControlsData()
		{
			// An id of -1 selects the first combo entry. Any other id selects the entry with a
			// matching id, and the selection is left as it was if no entry matches. A selection
			// change runs the combo's handler, which can store the group's id and set the modified
			// flag. Each caller therefore ends with updateUIState(false).
			if(tableTypesSettings.ParametersGroupId != -1)
			{
				foreach(StatisticsParametersGroup g in parametersGroupComboBox.Items)
				{
					if(g.ParametersGroupId == tableTypesSettings.ParametersGroupId)
					{
						parametersGroupComboBox.SelectedItem = g;
						break;
					}
				}
			}
			else if(tableTypesSettings.ParametersGroupId == -1)
			{
				parametersGroupComboBox.SelectedIndex = 0;
			}
			// This assignment raises ValueChanged, whose handler finds no difference and does
			// nothing. A HandCount below the control's minimum of 5 makes NumericUpDown throw
			// ArgumentOutOfRangeException.
			handCountNumericUpDown.Value = tableTypesSettings.HandCount;
			typesListView.Items.Clear();
			// The images are cleared along with the items, so the state-image indexes are rebuilt
			// from zero in the same order as the items.
			typesImageList.Images.Clear();
			rulesListView.Items.Clear();
			foreach(TableType tt in tableTypesSettings.TableTypes) 
			{
				ListViewItem li = typesListView.Items.Add(tt.Name);
				li.Tag = tt;
				// A type with no picture path, or whose file is missing or fails to load, is
				// listed without a state image. The empty catch below absorbs load failures.
				if(tt.PictureFilePath != null && tt.PictureFilePath.Length > 0)
				{
					string fullPicturePath;
					if(Path.IsPathRooted(tt.PictureFilePath)) 
					{
						fullPicturePath = tt.PictureFilePath;
					}
					else
					{
						// A relative picture path is resolved against the executable's directory.
						string assemblyPath = Path.GetDirectoryName(Application.ExecutablePath);
						fullPicturePath = Path.Combine(assemblyPath, tt.PictureFilePath);
						fullPicturePath = Shlwapi.PathCanonicalize(fullPicturePath);
					}
					if(File.Exists(fullPicturePath)) 
					{
						try 
						{
							using(FileStream fs = new FileStream(fullPicturePath, FileMode.Open, FileAccess.Read, FileShare.Read)) 
							{
								using(Image orgPicture = Image.FromStream(fs)) 
								{
									// Each picture is scaled into a 17 by 17 bitmap, the image
									// list's size, and the item points at the index of the image
									// just added.
									using(Bitmap bm = new Bitmap(typesImageList.ImageSize.Width, typesImageList.ImageSize.Height)) 
									{
										using(Graphics gr = Graphics.FromImage(bm)) 
										{
											gr.DrawImage(orgPicture, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
											typesImageList.Images.Add(bm);
											li.StateImageIndex = typesImageList.Images.Count - 1;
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
        /// Serializes tableTypesSettings to the given stream. On any failure it shows an error box
        /// and returns false instead of throwing. Closing the StreamWriter also closes fs, so the
        /// caller's using disposes a stream that is already closed.
        /// </summary>
        private bool Save(FileStream fs)
        {
            bool status = false;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(TableTypesSettings));
                TextWriter textWriter = new StreamWriter(fs);
                xs.Serialize(textWriter, tableTypesSettings);
                textWriter.Close();
                status = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(StringTable.getString("message.error.fileserializationfailed") 
                    + "\n" + e.Message, StringTable.getString("string.tabletypesform.messageboxtitle"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return status;
        }

        /// <summary>
        /// tableTypesSettings is replaced only when deserialization succeeds. On failure the
        /// previous settings stay, an error box is shown and false is returned. On success the
        /// caption becomes title plus the stream's full file name.
        /// </summary>
        private bool Open(FileStream fs)
        {
            bool status = false;
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(TableTypesSettings));
                tableTypesSettings = (TableTypesSettings)xs.Deserialize(CreateSafeReader(fs));
                this.Text = title + " - " + fs.Name;
                status = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(StringTable.getString("message.error.invalidfileformat") + "\n" 
                    + e.Message, StringTable.getString("string.tabletypesform.messageboxtitle"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return status;
        }
        /// <summary>
        /// Walks the child controls depth first and sets FlatStyle.System on each control whose
        /// direct base type is ButtonBase. Because only the direct base is checked, Button,
        /// CheckBox and RadioButton match, but a class derived from Button does not.
        /// </summary>
        void RecursivelyFormatForWinXP(Control control)
        {
            for(int i = 0;i < control.Controls.Count;i++) 
            {
                if(control.Controls[i].GetType().BaseType == typeof(ButtonBase))
                {
                    ((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
                }
                if(control.Controls.Count > 0)
                {
                    RecursivelyFormatForWinXP(control.Controls[i]);
                }
            }
        }
        /// <summary>
        /// Runs only when a .manifest file sits next to the executable and the OS check passes.
        /// </summary>
        void EnableXPStyle()
        {
            // Both tests use the non-short-circuit &, so they are always evaluated. Version 5.1
            // and later pass, 5.0 does not.
            if(Environment.OSVersion.Version >= new Version(5, 1)
                & File.Exists(Application.ExecutablePath + ".manifest"))
            {
                // The form's own controls are styled in this loop, and their descendants are
                // styled by RecursivelyFormatForWinXP.
                for(int i = 0;i < Controls.Count;i++) 
                {
                    if(Controls[i].GetType().BaseType == typeof(ButtonBase))
                    {
                        ((ButtonBase)Controls[i]).FlatStyle = FlatStyle.System;
                    }
                    RecursivelyFormatForWinXP(Controls[i]);
                }
            }
        }

		/// <summary>
		/// The order matters. The title is captured before Open changes Text, the settings exist
		/// before UpdateControlsData reads them, and updateUIState(false) runs last so that flags
		/// set by control events do not leave the form marked modified.
		/// </summary>
		private void TableTypesForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();
            title = Text;
            string dialogIconFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), DialogIcon);
            if(File.Exists(dialogIconFilePath))
            {
                try
                {
                    using(FileStream fs = new FileStream(dialogIconFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Icon = new Icon(fs);                        
                    }
                }
                catch(Exception)
                {
                }
            }
            // If the file does not exist, the form quietly starts with empty settings. If opening
            // or reading it fails, an error is shown and the form also starts with empty settings.
            if(filePath != null && filePath.Length > 0 && File.Exists(filePath)) 
            {
                try
                {
                    using(FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        Open(fs);
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" 
                        + ex.Message, StringTable.getString("string.tabletypesform.messageboxtitle"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Still null here when no file was given or Open failed.
            if(tableTypesSettings == null)
            {
                tableTypesSettings = new TableTypesSettings();
            }
            // The combo is filled before UpdateControlsData, which selects a group among these
            // entries.
            StatisticsParametersGroup[] parametersGroups = statisticsSettings.TableStatistics.StatisticsParametersGroups;
            foreach(StatisticsParametersGroup statisticsParametersGroup in parametersGroups)
            {
                parametersGroupComboBox.Items.Add(statisticsParametersGroup);
            }
			UpdateControlsData();
            updateUIState(false);
		}

        /// <summary>
        /// Shows the save dialog again until a save succeeds or the user cancels. On cancel,
        /// filePath goes back to its earlier value, so a failed attempt does not change where a
        /// later Save writes.
        /// </summary>
        private bool SaveAs()
        {
            bool status = false;
            string oldFilePath = filePath;
            if(filePath != null && filePath.Length > 0) 
            {
                saveFileDialog.FileName = filePath;
            }
            else
            {
                saveFileDialog.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), TableTypeSettingsFolder);
            }
            // filePath is set before Save() runs, so Save writes straight to the chosen file and
            // does not call back into SaveAs.
            while(status == false && saveFileDialog.ShowDialog() == DialogResult.OK) 
            {
                filePath = saveFileDialog.FileName;
                status = Save();
            }
            if(!status) 
            {
                filePath = oldFilePath;
            }
            return status;
        }

		/// <summary>
		/// With no file path it calls SaveAs. An existing target is written to a temp file first,
		/// and the temp file replaces the target only after serialization succeeds, so a failed
		/// write leaves the old file intact. A new target is written directly. For an existing
		/// target where serialization fails, status stays false, both files exist, and the cleanup
		/// below deletes the temp file.
		/// </summary>
		private bool Save()
		{
			bool status = false;
			if(filePath != null && filePath.Length > 0) 
			{
				string tmpFilePath = null;
				if(File.Exists(filePath))
				{
					// GetTempFileName creates an empty file in the system temp folder, and
					// FileMode.Create below overwrites it.
					tmpFilePath = Path.GetTempFileName();
				}
				else
				{
					tmpFilePath = filePath;
				}
				try 
				{
					using(FileStream fs = new FileStream(tmpFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
					{
                        // Save(fs) closes the stream through its writer, and the using then
                        // disposes it again.
                        status = Save(fs);
					}
					if(status)
					{
						// The caption is updated as soon as serialization succeeds, before the
						// swap.
						Text = title + " - " + filePath;
						if(tmpFilePath != filePath)
						{
							// status is cleared around the delete and move, so an exception
							// between them makes the method return false.
							status = false;
							File.Delete(filePath);
							File.Move(tmpFilePath, filePath);
							status = true;
						}
					}
				}
				catch(Exception e) 
				{
					MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" 
                        + e.Message, StringTable.getString("string.tabletypesform.messageboxtitle"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				// The temp file is removed after a failed save, unless the old file is already
				// deleted and the temp file holds the only copy. Errors while deleting it are
				// ignored so the save result stands.
				if(tmpFilePath != filePath && File.Exists(tmpFilePath) == true && File.Exists(filePath) == true)
				{
					try
					{
						File.Delete(tmpFilePath);
					}
					catch(Exception) 
					{
					}
				}
			}
			else 
			{
				status = SaveAs();
			}
			return status;
		}

		/// <summary>
		/// OK does not save by itself; Close raises Closing, which asks to save if there are edits
		/// and can keep the form open.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Cancel also goes through the Closing handler, so the user can still be asked to save.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void addTypeButton_Click(object sender, System.EventArgs e)
		{
			// The dialog is given the whole settings object before it is shown.
			TableTypeForm dlg = new TableTypeForm();
			dlg.TableTypesSettings = tableTypesSettings;
			if(dlg.ShowDialog(this) == DialogResult.OK) 
			{
				TableType tt = new TableType();
				tt.Name = dlg.TableTypeName;
				tt.PictureFilePath = dlg.PictureFilePath;
				tableTypesSettings.AddTableType(tt);
				ListViewItem li = typesListView.Items.Add(tt.Name);
				li.Tag = tt;
				// Selecting the new item runs the selection handler, which refills the rules list
				// for the new type.
				li.Selected = true;
				// A picture from the dialog is scaled to the image-list size the same way
				// UpdateControlsData does it.
				if(dlg.Picture != null)
				{
					using(Bitmap bm = new Bitmap(typesImageList.ImageSize.Width, typesImageList.ImageSize.Height)) 
					{
						using(Graphics gr = Graphics.FromImage(bm)) 
						{
							gr.DrawImage(dlg.Picture, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
							typesImageList.Images.Add(bm);
							li.StateImageIndex = typesImageList.Images.Count - 1;
						}
					}
				}
                updateUIState(true);
            }
		}

		/// <summary>
		/// Works on SelectedItems[0], so a type must be selected.
		/// </summary>
		private void editTypeButton_Click(object sender, System.EventArgs e)
		{
			TableTypeForm dlg = new TableTypeForm();
			TableType tt = (TableType)typesListView.SelectedItems[0].Tag;
			dlg.TableTypesSettings = tableTypesSettings;
			dlg.TableTypeName = tt.Name;
			dlg.PictureFilePath = tt.PictureFilePath;
			if(dlg.ShowDialog(this) == DialogResult.OK) 
			{
				// If the dialog returns the same name and picture path, nothing is changed and the
				// modified flag is left as it was.
				if(tt.Name != dlg.TableTypeName || tt.PictureFilePath != dlg.PictureFilePath)
				{
					tt.Name = dlg.TableTypeName;
					typesListView.SelectedItems[0].Text = dlg.TableTypeName;
					if(tt.PictureFilePath != dlg.PictureFilePath)
					{
						tt.PictureFilePath = dlg.PictureFilePath;
						if(dlg.Picture != null)
						{
							using(Bitmap bm = new Bitmap(typesImageList.ImageSize.Width, typesImageList.ImageSize.Height)) 
							{
								using(Graphics gr = Graphics.FromImage(bm)) 
								{
									gr.DrawImage(dlg.Picture, 0, 0, typesImageList.ImageSize.Width, typesImageList.ImageSize.Height);
									// A new image is appended rather than replacing the old one,
									// so the indexes held by other items stay valid.
									typesImageList.Images.Add(bm);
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
		/// After the removal, the item before the deleted one is selected, or the first item when
		/// the first was deleted. For example, deleting index 2 of 4 selects index 1, and deleting
		/// index 0 selects the new index 0.
		/// </summary>
		private void deleteTypeButton_Click(object sender, System.EventArgs e)
		{
			int selectedIndex = typesListView.SelectedIndices[0];
			TableType tt = (TableType)typesListView.SelectedItems[0].Tag;
			// Removing the selected item changes the selection, and the selection handler clears
			// the rules list.
			typesListView.Items.Remove(typesListView.SelectedItems[0]);
			tableTypesSettings.RemoveTableType(tt);
			if(typesListView.Items.Count > 0)
			{
				typesListView.Items[selectedIndex > 0 ? selectedIndex - 1 : 0].Selected = true;
			}
            updateUIState(true);
        }
		/// <summary>
		/// The new rule goes to the selected type. Value2 is copied only for a Between condition,
		/// and for other conditions the list shows an empty Value2 cell.
		/// </summary>
		private void addRuleButton_Click(object sender, System.EventArgs e)
		{
			RuleEditForm dlg = new RuleEditForm();
			dlg.StatisticsVariables = statisticsSettings.TableStatistics.TableStatisticsVariables;
			TableType tt = (TableType)typesListView.SelectedItems[0].Tag;
			if(dlg.ShowDialog(this) == DialogResult.OK) 
			{
				Rule r = new Rule();
				r.Condition = dlg.Condition;
				r.Variable = dlg.StatisticsVariable.Variable;
				r.Value1 = dlg.Value1;
				if(r.Condition == ConditionType.Between) 
				{
					r.Value2 = dlg.Value2;
				}
				ListViewItem li = rulesListView.Items.Add(dlg.StatisticsVariable.Name);
				li.SubItems.Add(ConditionItem.GetConditionName(r.Condition));
				li.SubItems.Add(r.Value1.ToString());
				li.SubItems.Add(r.Condition == ConditionType.Between ? r.Value2.ToString() : "");
				li.Tag = r;
				li.Selected = true;
				// The rule is added to the type after its list item is built and selected.
				tt.AddRule(r);
                updateUIState(true);
            }
		}

		/// <summary>
		/// Before the dialog is shown, it is set to the rule's variable, condition and both values.
		/// If no statistics variable matches the rule's variable, dlg.StatisticsVariable is not
		/// set.
		/// </summary>
		private void editRuleButton_Click(object sender, System.EventArgs e)
		{
			RuleEditForm dlg = new RuleEditForm();
			dlg.StatisticsVariables = statisticsSettings.TableStatistics.TableStatisticsVariables;
			Rule r = (Rule)rulesListView.SelectedItems[0].Tag;
			foreach(StatisticsVariable sv in statisticsSettings.TableStatistics.TableStatisticsVariables)
			{
				if(sv.Variable == r.Variable)
				{
					dlg.StatisticsVariable = sv;
					break;
				}
			}
			dlg.Condition = r.Condition;
			dlg.Value1 = r.Value1;
			dlg.Value2 = r.Value2;
			if(dlg.ShowDialog(this) == DialogResult.OK) 
			{
				// Value2 counts as a change only under Between, which matches how
				// addRuleButton_Click stores it.
				if(dlg.StatisticsVariable.Variable != r.Variable
					|| dlg.Condition != r.Condition || dlg.Value1 != r.Value1
					|| (dlg.Condition == ConditionType.Between && dlg.Value2 != r.Value2))
				{
					rulesListView.SelectedItems[0].Text = dlg.StatisticsVariable.Name;
					rulesListView.SelectedItems[0].SubItems[1].Text = ConditionItem.GetConditionName(dlg.Condition);
					rulesListView.SelectedItems[0].SubItems[2].Text = dlg.Value1.ToString();
					r.Condition = dlg.Condition;
					r.Value1 = dlg.Value1;
					// When the condition stops being Between, the rule keeps its old Value2, while
					// the list cell is cleared.
					if(dlg.Condition==ConditionType.Between)
					{
						r.Value2 = dlg.Value2;
					}
					rulesListView.SelectedItems[0].SubItems[3].Text = dlg.Condition == ConditionType.Between ? dlg.Value2.ToString() : "";
					r.Variable = dlg.StatisticsVariable.Variable;
                    updateUIState(true);
                }
			}
		}

		/// <summary>
		/// Removes the selected rule from both the list and the selected type, then reselects by
		/// the same rule as type deletion.
		/// </summary>
		private void deleteRuleButton_Click(object sender, System.EventArgs e)
		{
			TableType tt = (TableType)typesListView.SelectedItems[0].Tag;
			Rule r = (Rule)rulesListView.SelectedItems[0].Tag;
			int selectedIndex = rulesListView.SelectedIndices[0];
			rulesListView.Items.Remove(rulesListView.SelectedItems[0]);
			tt.RemoveRule(r);
			if(rulesListView.Items.Count > 0)
			{
				rulesListView.Items[selectedIndex > 0 ? selectedIndex - 1 : 0].Selected = true;
			}
            updateUIState(true);
        }

		/// <summary>
		/// The reset goes ahead only on No, or on Yes followed by a successful save. Cancel or a
		/// failed save leaves everything as it was.
		/// </summary>
		private void newButton_Click(object sender, System.EventArgs e)
        {
            if(isModify == true) 
            {
                DialogResult result = MessageBox.Show(StringTable.getString("message.confirmation.savechanges"), 
                    StringTable.getString("string.tabletypesform.messageboxtitle"), 
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if(result != DialogResult.No 
                    && (result != DialogResult.Yes || Save() == false))
                {
                    return;
                }
            }
            // The settings, caption and path are reset first, then the controls, and the modified
            // flag is cleared last.
            tableTypesSettings = new TableTypesSettings();
			Text = title;
			filePath = null;
		    UpdateControlsData();
            updateUIState(false);
        }

		/// <summary>
		/// Uses the same save prompt as New: Cancel, or Yes with a failed save, aborts before the
		/// dialog opens.
		/// </summary>
		private void openButton_Click(object sender, System.EventArgs e)
        {
            if(isModify == true) 
            {
                DialogResult result = MessageBox.Show(StringTable.getString("message.confirmation.savechanges"), 
                    StringTable.getString("string.tabletypesform.messageboxtitle"), 
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if(result == DialogResult.Cancel 
                    || (result == DialogResult.Yes && Save() == false))
                {
                    return;
                }
            }
			// The dialog starts in the current file's folder, or in the settings subfolder next to
			// the executable when no file is open.
			if(filePath != null && filePath.Length > 0)
			{
				openFileDialog.InitialDirectory = Path.GetDirectoryName(filePath);
			}
			else 
			{
				openFileDialog.InitialDirectory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), TableTypeSettingsFolder);
			}
			bool status = false;
			// Shows the dialog again until a file loads or the user cancels. Open assigns the
			// settings only on success, so the current data stays intact after each failure.
			while(status == false && openFileDialog.ShowDialog() == DialogResult.OK) 
			{
				try
				{
					using (FileStream fs=new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read)) 
					{
                        status = Open(fs);
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(StringTable.getString("message.error.fileerror") + "\n" + ex.Message, 
                        StringTable.getString("string.tabletypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			if(status)
			{
                // filePath and the controls change only after a successful load.
                filePath = openFileDialog.FileName;
				UpdateControlsData();
                updateUIState(false);
            }
		}

		/// <summary>
		/// The modified flag is cleared only when the save succeeds; on failure Save has already
		/// shown the error.
		/// </summary>
		private void saveButton_Click(object sender, System.EventArgs e)
		{
			if(Save())
            {
                updateUIState(false);
            }
		}

		private void saveAsButton_Click(object sender, System.EventArgs e)
		{
            if(SaveAs())
            {
                updateUIState(false);
            }
        }

        /// <summary>
        /// The ids are compared first, so choosing the group that is already set does not mark the
        /// settings modified. The cast assumes an item is selected.
        /// </summary>
        private void parametersGroupComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(tableTypesSettings.ParametersGroupId != ((StatisticsParametersGroup)parametersGroupComboBox.SelectedItem).ParametersGroupId)
            {
                tableTypesSettings.ParametersGroupId = ((StatisticsParametersGroup)parametersGroupComboBox.SelectedItem).ParametersGroupId;
                updateUIState(true);
            }
        }

		/// <summary>
		/// Leave and ValueChanged make the same comparison, so whichever runs first stores the
		/// value and the other finds no difference.
		/// </summary>
		private void handCountNumericUpDown_Leave(object sender, System.EventArgs e)
		{
			if(tableTypesSettings.HandCount != (int)handCountNumericUpDown.Value)
			{
				tableTypesSettings.HandCount = (int)handCountNumericUpDown.Value;
                updateUIState(true);
            }
		}

		private void handCountNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			if(tableTypesSettings.HandCount != (int)handCountNumericUpDown.Value)
			{
				tableTypesSettings.HandCount = (int)handCountNumericUpDown.Value;
                updateUIState(true);
            }
		}

		/// <summary>
		/// Cancel is set first so that the early return keeps the form open. The form closes only
		/// when nothing is modified, on No, or on Yes followed by a successful save.
		/// </summary>
		private void TableTypesForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;
			if(isModify == true) 
			{
				DialogResult result = MessageBox.Show(StringTable.getString("message.confirmation.savechanges"),
					StringTable.getString("string.tabletypesform.messageboxtitle"),
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if(result == DialogResult.Cancel
					|| (result == DialogResult.Yes && Save() == false))
				{
					return;
				}
			}
			e.Cancel = false;
		}

		/// <summary>
		/// Rebuilds the rules list for the selected type and selects its first rule. A rule whose
		/// variable is not among the table statistics variables stays in the type but is not
		/// listed. Passing isModify refreshes the buttons without changing the flag.
		/// </summary>
		private void typesListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			rulesListView.Items.Clear();
			if(typesListView.SelectedItems.Count > 0)
			{ 
				TableType tt = (TableType)typesListView.SelectedItems[0].Tag;
				StatisticsVariable[] tableStatisticsVariables = statisticsSettings.TableStatistics.TableStatisticsVariables;
				foreach(Rule r in tt.Rules) 
				{
					ListViewItem li = null;
                    foreach(StatisticsVariable sv in tableStatisticsVariables)
					{
						if(sv.Variable == r.Variable) 
						{
							li = rulesListView.Items.Add(sv.Name);
							break;
						}
					}
					if(li != null)
					{
						li.SubItems.Add(ConditionItem.GetConditionName(r.Condition));
						li.SubItems.Add(r.Value1.ToString());
						li.SubItems.Add(r.Condition == ConditionType.Between ? r.Value2.ToString() : "");
						li.Tag = r;
					}
				}
				if(rulesListView.Items.Count > 0)
				{
					rulesListView.Items[0].Selected = true;
				}
			}
			updateUIState(isModify);
        }

		private void typesListView_DoubleClick(object sender, System.EventArgs e)
		{
			// The mouse position is converted to list coordinates, so a double-click on empty
			// space does not open the editor.
			Point p = typesListView.PointToClient(Control.MousePosition);
			if(typesListView.GetItemAt(p.X, p.Y) != null) 
			{
				editTypeButton_Click(sender, e);
			}
		}

		private void rulesListView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the rule buttons' enabled state depends on this selection; the modified flag is
			// kept.
			updateUIState(isModify);
        }
	}
}

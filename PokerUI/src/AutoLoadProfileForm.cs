/*
 * Edits an auto-load profile settings file: a grid of profile names with one column per table
 * type, plus a default profile and the name of a table types settings file. Profile names come
 * from *.ppf files in the Profiles folder and table types settings from *.tbltypes files in
 * TableTypeSettings, both beside the executable. The settings object is read from and written to
 * XML with XmlSerializer. Load, Open and the table types combo handler all feed into
 * CheckTableTypes, which reconciles the stored columns with the loaded table types file before
 * RefreshSettingsGrid rebuilds the DataTable. Edits set isModify, which enables Save and makes
 * New, Open and closing ask before discarding changes.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Data;

namespace PokerUI
{
	/// <summary>
	/// Setting FilePath before the form loads makes Load open that file. OK and Cancel both close
	/// through the Closing handler, so unsaved changes are asked about either way.
	/// </summary>
	public class AutoLoadProfileForm : System.Windows.Forms.Form
	{
		//
		// Settings folder
		//
		public const string TableTypeSettingsFolder			= "TableTypeSettings";
		/// <summary>
		/// Folder names are resolved against the executable's directory with Path.Combine.
		/// AutoLoadSettingsFolder is where the open and save dialogs start when no file path is set
		/// yet.
		/// </summary>
		public const string AutoLoadSettingsFolder			= "AutoLoadSettings";
		public const string ProfilesFolder					= "Profiles";

		//
		// Icon
		//
		private const string DialogIcon						= "PokerUI.ico";

		//
		// Undefined table type
		//
		private const string UndefinedTableType				= "Undefined";

		private System.Windows.Forms.Button editTableTypesButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button newButton;
		private System.Windows.Forms.Button openButton;
		private System.Windows.Forms.Button saveAsButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.Label tableTypesSettingsLabel;
		private System.Windows.Forms.ComboBox tableTypesSettingsComboBox;

		/// <summary>
		/// Unsaved-changes flag. Only updateUIState writes it, and it mirrors the flag into
		/// saveButton.Enabled.
		/// </summary>
		private bool isModify					= false;
		/// <summary>
		/// Full path of the current .autload file, or null for a new profile that has not been
		/// saved. Save falls back to SaveAs while it is null or empty.
		/// </summary>
		private string filePath;
		private System.Windows.Forms.DataGrid settingsRowHeaderDataGrid;
		/// <summary>
		/// Fixed row header table with one PlayersCount column holding the strings 2 to 10. The
		/// constructor fills it once and nothing here rebuilds it.
		/// </summary>
		private System.Data.DataTable rowsDataTable				= new DataTable("Rows");
		/// <summary>
		/// Rebuilt by RefreshSettingsGrid with one column per table type. Its name matches the
		/// Settings table style's MappingName, so that style applies to it.
		/// </summary>
		private System.Data.DataTable settingsDataTable			= new DataTable("Settings");
		private System.Windows.Forms.DataGrid settingsDataGrid;
		private System.Windows.Forms.Panel settingsPanel;
		private RowsHeaderDataGridColumn rowsHeaderDataGridColumn;
		private System.Windows.Forms.DataGridTableStyle rowsHeaderDataGridTableStyle;
		private System.Windows.Forms.DataGridTableStyle settingsDataGridTableStyle;
		/// <summary>
		/// Index of the last table types entry that loaded successfully. The change handler
		/// compares against it to skip reloads, and reverts the selection to it when a load fails.
		/// </summary>
		private int tableTypesSettingsIndex						= -1;
		/// <summary>
		/// Single drop-down shared by every SettingsDataGridColumn that RefreshSettingsGrid
		/// creates. The change handler reads its Tag as the column being edited.
		/// </summary>
		private System.Windows.Forms.ComboBox profileComboBox	= null;
		private AutoLoadProfileSettings autoLoadProfileSettings;
		/// <summary>
		/// Form caption captured in Load before any path is appended. Later captions are built as
		/// title + " - " + path.
		/// </summary>
		private string title;
		/// <summary>
		/// Table types read from the selected .tbltypes file. It stays null until
		/// LoadTableTypesSettings succeeds, and CheckTableTypes does nothing while it is null.
		/// </summary>
		private TableTypesSettings tableTypesSettings;
		private System.Windows.Forms.Label defaultProfileLabel;
		private System.Windows.Forms.ComboBox defaultProfileComboBox;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the parts of the grid that do not depend on a file before Load runs: the row
		/// header table, and the hidden profile editor with its list of items.
		/// </summary>
		public AutoLoadProfileForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//
			// Bind settings row header grid
			//
			settingsRowHeaderDataGrid.DataSource				= rowsDataTable;

			//
			// Row's data cell
			//
			rowsDataTable.Columns.Add("PlayersCount");

			//
			// Create dummy rows
			//
			for ( int i = 0; i < 9; i++ )
			{
				//
				// Create dummy row
				//
				DataRow row										= rowsDataTable.NewRow();

				//
				// Insert dummy data
				//
				row["PlayersCount"]								= (i+2).ToString();

				//
				// Add row
				//
				rowsDataTable.Rows.Add	( row );
			}

			//
			// Bind settings grid
			//
			settingsDataGrid.DataSource							= settingsDataTable;

			//
			// Create profile combo box
			//
			profileComboBox										= new ComboBox();
			profileComboBox.Visible								= false;
			profileComboBox.Font								= settingsDataGrid.Font;
			profileComboBox.DropDownStyle						= ComboBoxStyle.DropDownList;
			settingsDataGrid.Controls.Add						( profileComboBox );

			//
			// Add events handler
			//
			profileComboBox.SelectedIndexChanged				+= new EventHandler(profileComboBox_SelectedIndexChanged);
			// With owner drawing on, profileComboBox_DrawItem renders the items and also the edit
			// area.
			profileComboBox.DrawMode							= DrawMode.OwnerDrawFixed;
			profileComboBox.DrawItem							+= new DrawItemEventHandler(profileComboBox_DrawItem);

			//
			// Add all profile name in combo box
			//
			profileComboBox.Items.Add( "" );

			// The Profiles folder must exist beside the executable, or Directory.GetFiles throws.
			// The empty item added first lets the editor select an empty value.
			string dataPath = System.IO.Path.Combine ( System.IO.Path.GetDirectoryName(Application.ExecutablePath), ProfilesFolder );
			string[] fileNames								= Directory.GetFiles ( dataPath, "*.ppf" );

			foreach ( string fileName in fileNames )
				profileComboBox.Items.Add( Path.GetFileNameWithoutExtension(fileName) );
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
			this.editTableTypesButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.newButton = new System.Windows.Forms.Button();
			this.openButton = new System.Windows.Forms.Button();
			this.saveAsButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.tableTypesSettingsComboBox = new System.Windows.Forms.ComboBox();
			this.tableTypesSettingsLabel = new System.Windows.Forms.Label();
			this.settingsRowHeaderDataGrid = new System.Windows.Forms.DataGrid();
			this.rowsHeaderDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.rowsHeaderDataGridColumn = new PokerUI.RowsHeaderDataGridColumn();
			this.settingsPanel = new System.Windows.Forms.Panel();
			this.settingsDataGrid = new System.Windows.Forms.DataGrid();
			this.settingsDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.defaultProfileLabel = new System.Windows.Forms.Label();
			this.defaultProfileComboBox = new System.Windows.Forms.ComboBox();
			((System.ComponentModel.ISupportInitialize)(this.settingsRowHeaderDataGrid)).BeginInit();
			this.settingsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.settingsDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// editTableTypesButton
			// 
			this.editTableTypesButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.editTableTypesButton.Location = new System.Drawing.Point(440, 7);
			this.editTableTypesButton.Name = "editTableTypesButton";
			this.editTableTypesButton.Size = new System.Drawing.Size(96, 23);
			this.editTableTypesButton.TabIndex = 3;
			this.editTableTypesButton.Text = "Edit Table Types";
			this.editTableTypesButton.Click += new System.EventHandler(this.editTableTypesButton_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(384, 321);
			this.okButton.Name = "okButton";
			this.okButton.TabIndex = 4;
			this.okButton.Text = "OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.Location = new System.Drawing.Point(464, 321);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.TabIndex = 5;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// newButton
			// 
			this.newButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.newButton.Location = new System.Drawing.Point(8, 322);
			this.newButton.Name = "newButton";
			this.newButton.TabIndex = 24;
			this.newButton.Text = "New";
			this.newButton.Click += new System.EventHandler(this.newButton_Click);
			// 
			// openButton
			// 
			this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.openButton.Location = new System.Drawing.Point(88, 322);
			this.openButton.Name = "openButton";
			this.openButton.TabIndex = 23;
			this.openButton.Text = "Open...";
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// saveAsButton
			// 
			this.saveAsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.saveAsButton.Location = new System.Drawing.Point(264, 322);
			this.saveAsButton.Name = "saveAsButton";
			this.saveAsButton.TabIndex = 22;
			this.saveAsButton.Text = "Save As...";
			this.saveAsButton.Click += new System.EventHandler(this.saveAsButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.saveButton.Location = new System.Drawing.Point(184, 322);
			this.saveButton.Name = "saveButton";
			this.saveButton.TabIndex = 21;
			this.saveButton.Text = "Save";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "autload";
			this.openFileDialog.Filter = "Auto load profile settings files (*.autload)|*.autload";
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.ShowReadOnly = true;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "autload";
			this.saveFileDialog.Filter = "Auto load profile settings files (*.autload)|*.autload";
			this.saveFileDialog.RestoreDirectory = true;
			// 
			// tableTypesSettingsComboBox
			// 
			this.tableTypesSettingsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tableTypesSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tableTypesSettingsComboBox.Location = new System.Drawing.Point(136, 9);
			this.tableTypesSettingsComboBox.Name = "tableTypesSettingsComboBox";
			this.tableTypesSettingsComboBox.Size = new System.Drawing.Size(296, 21);
			this.tableTypesSettingsComboBox.TabIndex = 25;
			this.tableTypesSettingsComboBox.SelectedIndexChanged += new System.EventHandler(this.tableTypesSettingsComboBox_SelectedIndexChanged);
			// 
			// tableTypesSettingsLabel
			// 
			this.tableTypesSettingsLabel.Location = new System.Drawing.Point(8, 11);
			this.tableTypesSettingsLabel.Name = "tableTypesSettingsLabel";
			this.tableTypesSettingsLabel.Size = new System.Drawing.Size(120, 16);
			this.tableTypesSettingsLabel.TabIndex = 26;
			this.tableTypesSettingsLabel.Text = "Table Types Settings:";
			this.tableTypesSettingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// settingsRowHeaderDataGrid
			// 
			this.settingsRowHeaderDataGrid.AllowSorting = false;
			this.settingsRowHeaderDataGrid.AlternatingBackColor = System.Drawing.SystemColors.Control;
			this.settingsRowHeaderDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.settingsRowHeaderDataGrid.BackColor = System.Drawing.SystemColors.Control;
			this.settingsRowHeaderDataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.settingsRowHeaderDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.settingsRowHeaderDataGrid.CaptionBackColor = System.Drawing.SystemColors.Control;
			this.settingsRowHeaderDataGrid.CaptionVisible = false;
			this.settingsRowHeaderDataGrid.DataMember = "";
			this.settingsRowHeaderDataGrid.GridLineColor = System.Drawing.SystemColors.Window;
			this.settingsRowHeaderDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.settingsRowHeaderDataGrid.Location = new System.Drawing.Point(0, 0);
			this.settingsRowHeaderDataGrid.Name = "settingsRowHeaderDataGrid";
			this.settingsRowHeaderDataGrid.PreferredColumnWidth = 32;
			this.settingsRowHeaderDataGrid.PreferredRowHeight = 22;
			this.settingsRowHeaderDataGrid.ReadOnly = true;
			this.settingsRowHeaderDataGrid.RowHeadersVisible = false;
			this.settingsRowHeaderDataGrid.Size = new System.Drawing.Size(32, 238);
			this.settingsRowHeaderDataGrid.TabIndex = 27;
			this.settingsRowHeaderDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																												  this.rowsHeaderDataGridTableStyle});
			// 
			// rowsHeaderDataGridTableStyle
			// 
			this.rowsHeaderDataGridTableStyle.AllowSorting = false;
			this.rowsHeaderDataGridTableStyle.AlternatingBackColor = System.Drawing.SystemColors.Control;
			this.rowsHeaderDataGridTableStyle.BackColor = System.Drawing.SystemColors.Control;
			this.rowsHeaderDataGridTableStyle.ColumnHeadersVisible = false;
			this.rowsHeaderDataGridTableStyle.DataGrid = this.settingsRowHeaderDataGrid;
			this.rowsHeaderDataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																															this.rowsHeaderDataGridColumn});
			this.rowsHeaderDataGridTableStyle.GridLineColor = System.Drawing.SystemColors.Window;
			this.rowsHeaderDataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.rowsHeaderDataGridTableStyle.MappingName = "Rows";
			this.rowsHeaderDataGridTableStyle.PreferredColumnWidth = 32;
			this.rowsHeaderDataGridTableStyle.PreferredRowHeight = 22;
			this.rowsHeaderDataGridTableStyle.ReadOnly = true;
			this.rowsHeaderDataGridTableStyle.RowHeadersVisible = false;
			// 
			// rowsHeaderDataGridColumn
			// 
			this.rowsHeaderDataGridColumn.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.rowsHeaderDataGridColumn.MappingName = "PlayersCount";
			this.rowsHeaderDataGridColumn.NullText = "";
			this.rowsHeaderDataGridColumn.PreferredHeight = 22;
			this.rowsHeaderDataGridColumn.PreferredWidth = 32;
			this.rowsHeaderDataGridColumn.ReadOnly = true;
			this.rowsHeaderDataGridColumn.Width = 32;
			// 
			// settingsPanel
			// 
			this.settingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.settingsPanel.BackColor = System.Drawing.SystemColors.Window;
			this.settingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.settingsPanel.Controls.Add(this.settingsDataGrid);
			this.settingsPanel.Controls.Add(this.settingsRowHeaderDataGrid);
			this.settingsPanel.Location = new System.Drawing.Point(8, 40);
			this.settingsPanel.Name = "settingsPanel";
			this.settingsPanel.Size = new System.Drawing.Size(528, 238);
			this.settingsPanel.TabIndex = 28;
			// 
			// settingsDataGrid
			// 
			this.settingsDataGrid.AllowSorting = false;
			this.settingsDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.settingsDataGrid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.settingsDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.settingsDataGrid.CaptionVisible = false;
			this.settingsDataGrid.DataMember = "";
			this.settingsDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.settingsDataGrid.Location = new System.Drawing.Point(32, 0);
			this.settingsDataGrid.Name = "settingsDataGrid";
			this.settingsDataGrid.PreferredRowHeight = 22;
			this.settingsDataGrid.ReadOnly = true;
			this.settingsDataGrid.RowHeadersVisible = false;
			this.settingsDataGrid.Size = new System.Drawing.Size(492, 234);
			this.settingsDataGrid.TabIndex = 28;
			this.settingsDataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										 this.settingsDataGridTableStyle});
			// 
			// settingsDataGridTableStyle
			// 
			this.settingsDataGridTableStyle.AllowSorting = false;
			this.settingsDataGridTableStyle.ColumnHeadersVisible = false;
			this.settingsDataGridTableStyle.DataGrid = this.settingsDataGrid;
			this.settingsDataGridTableStyle.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.settingsDataGridTableStyle.MappingName = "Settings";
			this.settingsDataGridTableStyle.PreferredRowHeight = 22;
			this.settingsDataGridTableStyle.ReadOnly = true;
			this.settingsDataGridTableStyle.RowHeadersVisible = false;
			// 
			// defaultProfileLabel
			// 
			this.defaultProfileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.defaultProfileLabel.Location = new System.Drawing.Point(8, 288);
			this.defaultProfileLabel.Name = "defaultProfileLabel";
			this.defaultProfileLabel.Size = new System.Drawing.Size(80, 16);
			this.defaultProfileLabel.TabIndex = 29;
			this.defaultProfileLabel.Text = "Default Profile:";
			this.defaultProfileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// defaultProfileComboBox
			// 
			this.defaultProfileComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.defaultProfileComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.defaultProfileComboBox.Location = new System.Drawing.Point(88, 286);
			this.defaultProfileComboBox.Name = "defaultProfileComboBox";
			this.defaultProfileComboBox.Size = new System.Drawing.Size(248, 21);
			this.defaultProfileComboBox.TabIndex = 31;
			this.defaultProfileComboBox.SelectedIndexChanged += new System.EventHandler(this.defaultProfileComboBox_SelectedIndexChanged);
			// 
			// AutoLoadProfileForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(544, 356);
			this.Controls.Add(this.defaultProfileComboBox);
			this.Controls.Add(this.defaultProfileLabel);
			this.Controls.Add(this.settingsPanel);
			this.Controls.Add(this.tableTypesSettingsLabel);
			this.Controls.Add(this.tableTypesSettingsComboBox);
			this.Controls.Add(this.newButton);
			this.Controls.Add(this.openButton);
			this.Controls.Add(this.saveAsButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.editTableTypesButton);
			this.MinimumSize = new System.Drawing.Size(552, 390);
			this.Name = "AutoLoadProfileForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Auto Load Profile";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AutoLoadProfileForm_Closing);
			this.Load += new System.EventHandler(this.AutoLoadProfileForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.settingsRowHeaderDataGrid)).EndInit();
			this.settingsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.settingsDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The modified state is cleared only when a file was actually written. Cancelling the
		/// dialog leaves it unchanged.
		/// </summary>
		private void saveAsButton_Click(object sender, System.EventArgs e)
		{
			if ( SaveAs () )
				updateUIState ( false );
		}

		/// <summary>
		/// The editor opens on the currently selected .tbltypes file, or with no path if nothing is
		/// selected. Afterwards the list is read again so that new or renamed files appear.
		/// UpdateControlsData then reselects the stored name, which may raise the table types
		/// change handler.
		/// </summary>
		private void editTableTypesButton_Click(object sender, System.EventArgs e)
		{
			//
			// Create dialog
			//
			TableTypesForm tableTypesForm						= new TableTypesForm ();

			//
			// Set table types settings file path
			//
			if ( tableTypesSettingsComboBox.SelectedIndex != -1 )
				tableTypesForm.FilePath							= System.IO.Path.Combine( 
																	System.IO.Path.Combine( 
																		System.IO.Path.GetDirectoryName ( Application.ExecutablePath ), 
																		TableTypeSettingsFolder ),
																	(string) (tableTypesSettingsComboBox.SelectedItem) ) + ".tbltypes";

			//
			// Show dialog
			//
			tableTypesForm.ShowDialog							( this );

			RefreshTableTypesSettingsList						();

			//
			// Update ui
			//
			UpdateControlsData									();
		}	

		/// <summary>
		/// Reconciles autoLoadProfileSettings.TableTypes with the expected list: "Undefined"
		/// followed by each table type name in tableTypesSettings. Matching is one to one and
		/// case-sensitive. Each expected name removes one equal entry from a working copy, so
		/// leftovers are extra names and unmatched expected names are missing. Returns true only if
		/// there was a difference and the user agreed to fix it; otherwise false.
		/// </summary>
		private bool CheckTableTypes ()
		{
			if ( tableTypesSettings == null )
				return false;

			ArrayList tableTypes								= new ArrayList();
			ArrayList autoLoadProfileSettingsTableTypes			= new ArrayList(autoLoadProfileSettings.TableTypes);
			ArrayList missingTableTypes							= new ArrayList();

			//
			// Create table types array
			//
			tableTypes.Add										( UndefinedTableType );
			TableType[] tables									= tableTypesSettings.TableTypes;
			foreach ( TableType table in tables )
				tableTypes.Add										( table.Name );

			//
			// Get missing table types
			//
			foreach ( string tableType in tableTypes )
			{
				//
				// Check if exists in the auto load settings
				//
				int i;
				// Example: stored [Undefined, A, C] against file types A and B gives expected
				// [Undefined, A, B]. Undefined and A match and are removed from the copy, B is
				// recorded as missing, and C is left over as invalid.
				for ( i = 0; i < autoLoadProfileSettingsTableTypes.Count; i++ )
					if ( (string)autoLoadProfileSettingsTableTypes[i] == tableType )
						break;

				//
				// If table type doesn't exist in the auto load settings
				//
				if ( i == autoLoadProfileSettingsTableTypes.Count )
					missingTableTypes.Add( tableType );
				else
					autoLoadProfileSettingsTableTypes.RemoveAt( i );
			}
			
			// If either list is non-empty, the stored columns disagree with the file. On Yes, the
			// extra columns are removed before the missing ones are added.
			if ( missingTableTypes.Count != 0 || autoLoadProfileSettingsTableTypes.Count != 0 )
			{
				if ( MessageBox.Show( StringTable.getString("message.confirmation.resetsettings"), 
					StringTable.getString("string.autoloadprofileform.messageboxtitle"), 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
				{
					//
					// Remove invalid table types
					//
					foreach ( string invalidTableType in autoLoadProfileSettingsTableTypes )
						autoLoadProfileSettings.RemoveTableType ( invalidTableType );

					//
					// Add missing table types
					//
					foreach ( string missingTableType in missingTableTypes)
						autoLoadProfileSettings.AddTableType ( missingTableType );

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the first index whose item equals str ignoring case, or -1 for no match or an
		/// empty list. Each item is cast to string, so the combo must hold only strings.
		/// </summary>
		private int FindStringExactIgnoreCase ( ComboBox cb, string str )
		{
			int i = 0;

			foreach ( string s in cb.Items )
			{
				if ( s.ToLower () == str.ToLower () )
					return i;

				i++;
			}

			return -1;
		}

		/// <summary>
		/// Pushes the stored table types name and default profile into their combo boxes. A null,
		/// empty or unlisted name clears the selection with -1. A changed SelectedIndex raises the
		/// combo's change handler, so this can load table types and run CheckTableTypes.
		/// </summary>
		private void UpdateControlsData ()
		{
			int selectedIndex = -1;

			if ( autoLoadProfileSettings.TableTypeSettings != null && 
				autoLoadProfileSettings.TableTypeSettings.Length != 0 )
				selectedIndex									= FindStringExactIgnoreCase(tableTypesSettingsComboBox, autoLoadProfileSettings.TableTypeSettings);

			tableTypesSettingsComboBox.SelectedIndex						= selectedIndex;

			selectedIndex										= -1;

			if ( autoLoadProfileSettings.DefaultProfile != null && 
				autoLoadProfileSettings.DefaultProfile.Length != 0 )
				selectedIndex									= FindStringExactIgnoreCase(defaultProfileComboBox, autoLoadProfileSettings.DefaultProfile);

			defaultProfileComboBox.SelectedIndex				= selectedIndex;
		}

		/// <summary>
		/// The Save button is enabled exactly while there are unsaved changes.
		/// </summary>
		private void updateUIState(bool isModify)
		{
			this.isModify									= isModify;

			saveButton.Enabled								= this.isModify;
		}

		/// <summary>
		/// Rebuilds the settings grid from autoLoadProfileSettings. Each table type becomes both a
		/// column style and a DataTable column of the same name, and MappingName binds the two.
		/// </summary>
		private void RefreshSettingsGrid()
		{
			profileComboBox.Visible							= false;

			// Rows are cleared before columns, and the editor is hidden first so it is not left
			// over a column that no longer exists.
			// The grid is unbound while the table is rebuilt: Mono's DataGrid moves its current cell
			// while rows are added, fails, and lets no cell be chosen after that.
			settingsDataGrid.DataSource					= null;
			settingsDataTable.Rows.Clear();
			settingsDataTable.Columns.Clear();
			settingsDataGrid.TableStyles["Settings"].GridColumnStyles.Clear();

			string[] tableTypes								= autoLoadProfileSettings.TableTypes;

			foreach ( string tableType in tableTypes )
			{
				SettingsDataGridColumn	column				= new SettingsDataGridColumn(profileComboBox);

				column.Alignment							= HorizontalAlignment.Center;
				column.MappingName							= tableType;
				column.NullText								= "";
				column.PreferredHeight						= 22;
				column.PreferredWidth						= 120;
				column.ReadOnly								= true;
				column.Width								= 120;
				column.HeaderText							= tableType;

				settingsDataGrid.TableStyles["Settings"].GridColumnStyles.Add ( column );

				settingsDataTable.Columns.Add				( tableType );
			}

			// settings[i][j] is read by table type position, so each row needs at least as many
			// entries as TableTypes. The row count comes from Settings, not from the fixed header
			// rows.
			string[][] settings								= autoLoadProfileSettings.Settings;
			for ( int i = 0; i < settings.Length; i++ )
			{
				DataRow row									= settingsDataTable.NewRow();
				for ( int j = 0; j < tableTypes.Length; j++ )
					row[j]									= settings[i][j];

				settingsDataTable.Rows.Add					( row );
			}

			settingsDataGrid.DataSource						= settingsDataTable;
		}

		/// <summary>
		/// In each combo, picks a "Default" entry matched in any case, falling back to the first
		/// entry and then to no selection. The choice is then copied into the settings object.
		/// </summary>
		private void ResetSettings ()
		{
			//
			// Default profile combo box
			//
			int selectedIndex								= FindStringExactIgnoreCase(defaultProfileComboBox, "Default");

			if ( selectedIndex == -1 && defaultProfileComboBox.Items.Count != 0 )
				selectedIndex								= 0;

			defaultProfileComboBox.SelectedIndex			= selectedIndex;

			if ( selectedIndex != -1 )
				autoLoadProfileSettings.DefaultProfile		= (string)(defaultProfileComboBox.SelectedItem);

			//
			// Table types settings combo box
			//
			selectedIndex									= FindStringExactIgnoreCase(tableTypesSettingsComboBox, "Default");

			if ( selectedIndex == -1 && tableTypesSettingsComboBox.Items.Count != 0 )
				selectedIndex								= 0;

			tableTypesSettingsComboBox.SelectedIndex		= selectedIndex;

			if ( selectedIndex != -1 )
				autoLoadProfileSettings.TableTypeSettings	= (string) (tableTypesSettingsComboBox.SelectedItem);

			// Columns are added in the order CheckTableTypes expects: "Undefined" first, then each
			// table type. Nothing is added if no table types file is loaded, or if the change
			// handler above already reset the columns (CheckTableTypes).
			if ( tableTypesSettings != null && autoLoadProfileSettings.TableTypes.Length == 0 )
			{
				autoLoadProfileSettings.AddTableType		( UndefinedTableType );
				TableType[] tableTypes						= tableTypesSettings.TableTypes;
				foreach ( TableType t in tableTypes )
					autoLoadProfileSettings.AddTableType		( t.Name );
			}
		}

		/// <summary>
		/// Pending changes are dealt with first. Cancel, or Yes followed by a failed save, leaves
		/// the current profile untouched.
		/// </summary>
		private void newButton_Click(object sender, System.EventArgs e)
		{
			if ( isModify )
			{
				DialogResult result							= MessageBox.Show(StringTable.getString("message.confirmation.savechanges"), 
																	StringTable.getString("string.autoloadprofileform.messageboxtitle"), 
																	MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if ( result == DialogResult.Cancel || ( result == DialogResult.Yes && !Save () ) )
					return;
			}

			//
			// Create default auto load profile
			//
			autoLoadProfileSettings							= new AutoLoadProfileSettings();

			//
			// Set title
			//
			Text											= title;

			// With no path, the next Save goes through SaveAs.
			filePath										= null;

			//
			// Reset profile and table type combo box
			//
			profileComboBox.Visible							= false;
			// The shared editor is detached from its column, since RefreshSettingsGrid replaces
			// every column below.
			profileComboBox.Tag								= null;

			//
			// Reset settings
			//
			ResetSettings									();

			//
			// Refresh UI
			//
			RefreshSettingsGrid								();
			UpdateControlsData								();

			// ResetSettings and UpdateControlsData can raise handlers that mark the form modified.
			// The fresh profile is still reported as unmodified here.
			updateUIState									( false );
		}

		/// <summary>
		/// Lists *.tbltypes file names without their extension. The TableTypeSettings folder must
		/// exist, or Directory.GetFiles throws. Items.Clear drops the selection, so callers
		/// reselect through UpdateControlsData.
		/// </summary>
		private void RefreshTableTypesSettingsList ()
		{
			tableTypesSettingsComboBox.Items.Clear();

			string dataPath									= System.IO.Path.Combine ( System.IO.Path.GetDirectoryName(Application.ExecutablePath), TableTypeSettingsFolder );
			string[] fileNames								= Directory.GetFiles ( dataPath, "*.tbltypes" );

			foreach ( string fileName in fileNames )
    			tableTypesSettingsComboBox.Items.Add( Path.GetFileNameWithoutExtension(fileName) );
		}

		/// <summary>
		/// Same as the table types list, but over *.ppf files in Profiles. This list is separate
		/// from the grid editor's items, which the constructor fills only once.
		/// </summary>
		private void RefreshDefaultProfileList ()
		{
			defaultProfileComboBox.Items.Clear();

			string dataPath									= System.IO.Path.Combine ( System.IO.Path.GetDirectoryName(Application.ExecutablePath), ProfilesFolder );
			string[] fileNames								= Directory.GetFiles ( dataPath, "*.ppf" );

			foreach ( string fileName in fileNames )
    			defaultProfileComboBox.Items.Add( Path.GetFileNameWithoutExtension(fileName) );
		}

		/// <summary>
		/// Reads the selected .tbltypes file into tableTypesSettings. Returns false when nothing is
		/// selected or on any read or deserialization error, leaving the previous
		/// tableTypesSettings in place. Errors are shown in a message box.
		/// </summary>
		private bool LoadTableTypesSettings ()
		{
			bool fileRead									= false;
	
			if ( tableTypesSettingsComboBox.SelectedIndex != -1 )
			{
				//
				// Compose file path
				//
				string tableTypesSettingsPath				= System.IO.Path.Combine(
																	System.IO.Path.Combine( 
																		System.IO.Path.GetDirectoryName ( Application.ExecutablePath ),
																		TableTypeSettingsFolder ),
																		(string)tableTypesSettingsComboBox.SelectedItem ) + ".tbltypes";

				try
				{
					//
					// Open file
					//
					using ( FileStream fs					= new FileStream ( tableTypesSettingsPath, FileMode.Open, FileAccess.Read, FileShare.Read ) )
					{
						XmlSerializer reader				= 
							new XmlSerializer(typeof(TableTypesSettings));

						XmlReaderSettings readerSettings	= new XmlReaderSettings();
						// DTDs are rejected and no resolver is set, so no external entities or
						// files are processed while reading.
						readerSettings.DtdProcessing		= DtdProcessing.Prohibit;
						readerSettings.XmlResolver			= null;

						using ( XmlReader xmlReader			= XmlReader.Create ( fs, readerSettings ) )
						{
							tableTypesSettings				= (TableTypesSettings)reader.Deserialize(xmlReader);
						}
					}

					fileRead							= true;

				}
				catch ( System.Exception e ) 
				{
					MessageBox.Show( 
						StringTable.getString("message.error.fileerror") + "\n" + e.Message,
						StringTable.getString("string.autoloadprofileform.messageboxtitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			return fileRead;
		}

		/// <summary>
		/// Gives each control whose immediate base type is ButtonBase the System flat style, then
		/// descends into each child. A class derived from Button is not matched, because only the
		/// direct base type is compared.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for (int i = 0; i < control.Controls.Count; i++)
			{
				if (control.Controls[i].GetType().BaseType == typeof(ButtonBase))
				{
					((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
				}

				if (control.Controls.Count > 0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}

		/// <summary>
		/// Applies only on OS version 5.1 or later, and only when a .manifest file sits next to the
		/// executable. Direct children are handled here and their descendants by
		/// RecursivelyFormatForWinXP.
		/// </summary>
		private void EnableXPStyle()
		{
			// Check OS version
			if (Environment.OSVersion.Version >= new Version(5, 1))
			{
				// Check if the manifest file exists
				if (File.Exists (Application.ExecutablePath + ".manifest"))
				{
					for (int i = 0; i < this.Controls.Count; i++)
					{
						if (this.Controls[i].GetType().BaseType == typeof(ButtonBase))
						{
							((ButtonBase)this.Controls[i]).FlatStyle = FlatStyle.System;
						}

						RecursivelyFormatForWinXP(this.Controls[i]);
					}
				}
			}
		}

		/// <summary>
		/// The order of steps matters. The lists are filled before ResetSettings and
		/// UpdateControlsData search them. The table types file is loaded before CheckTableTypes
		/// needs it. CheckTableTypes runs before RefreshSettingsGrid so the grid shows the
		/// reconciled columns.
		/// </summary>
		private void AutoLoadProfileForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();

			title											= Text;
	
			//
			// Compose icon path and set dialog icon
			//
			string iconPath									= System.IO.Path.Combine ( 
																System.IO.Path.GetDirectoryName ( 
																Application.ExecutablePath ), 
																DialogIcon );

			// A missing or unreadable icon is ignored, and the form keeps its default icon.
			if ( File.Exists(iconPath) )
			{
				try
				{
					using ( FileStream fs					= new FileStream ( iconPath, FileMode.Open, FileAccess.Read, FileShare.Read ) )
					{
						Icon								= new Icon ( fs );
					}
				}
				catch ( System.Exception )
				{
					//
					// Don't assert on error
					//
				}
			}

			//
			// Open file
			//
			if ( filePath != null && filePath.Length != 0 && File.Exists(filePath) )
			{
				try 
				{
					using ( FileStream fs		= new FileStream ( filePath, FileMode.Open, FileAccess.Read, FileShare.Read ) )
					{
						Open ( fs );
					}
				}
				catch ( System.Exception ex ) 
				{
					MessageBox.Show( 
						StringTable.getString("message.error.fileerror") + "\n" + ex.Message,
						StringTable.getString("string.autoloadprofileform.messageboxtitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			//
			// Refresh list
			//
			RefreshTableTypesSettingsList							();
			RefreshDefaultProfileList								();

			// This is still null when no FilePath was given, the file was missing, or Open failed,
			// because Open assigns only after a successful deserialization.
			if ( autoLoadProfileSettings == null )
			{
				//
				// No settings loaded, create new ones
				//
				autoLoadProfileSettings = new AutoLoadProfileSettings();
				ResetSettings();
			}

			//
			// Load table types settings
			//
			LoadTableTypesSettings									();

			UpdateControlsData										();

			bool isModified											= CheckTableTypes ();

			RefreshSettingsGrid										();

			// The form starts modified only if CheckTableTypes changed the columns.
			updateUIState											( isModified );
		}

		/// <summary>
		/// Shows the save dialog again until a save succeeds or the user cancels. filePath is set
		/// before each attempt because Save writes to it, and it is restored if no attempt
		/// succeeded.
		/// </summary>
		private bool SaveAs ()
		{
			bool result									= false;
			string oldFilePath							= filePath;

			//
			// Show save file dialog
			//
			if ( filePath != null && filePath.Length != 0 )
				saveFileDialog.FileName					= filePath;
			else
				saveFileDialog.InitialDirectory			= System.IO.Path.Combine( System.IO.Path.GetDirectoryName ( Application.ExecutablePath ), AutoLoadSettingsFolder );
		
			while ( !result && saveFileDialog.ShowDialog () == DialogResult.OK )
			{
				//
				// Update new file path
				//
				filePath								= saveFileDialog.FileName;

				//
				// Save
				//
				result									= Save ();
			}

			//
			// Restore old file path
			//
			if ( !result )
				filePath								= oldFilePath;

			return result;
		}

		/// <summary>
		/// Writes to filePath, or goes through SaveAs when there is none. An existing file is not
		/// overwritten in place: the XML goes to a temporary file first. Only after that succeeds
		/// is the old file deleted and the temporary one moved over it.
		/// </summary>
		private bool Save ()
		{
			bool result									= false;

			if ( filePath != null && filePath.Length != 0 )
			{
				string tempFile							= null;
				if ( File.Exists(filePath) )
					tempFile							= System.IO.Path.GetTempFileName ();
				else
					tempFile							= filePath;

				try 
				{
					//
					// Save
					//
					using ( FileStream fs		= new FileStream ( tempFile, FileMode.Create, FileAccess.Write, FileShare.None ) )
					{
						result							= Save ( fs );
					}

					if ( result )
					{
						// The caption shows the path as soon as the data is written, before the
						// file swap.
						Text							= title + " - " + filePath;

						//
						// Delete old file and move new file
						//
						if ( tempFile != filePath )
						{
							// result drops to false during the swap, so a failure between Delete
							// and Move is reported as a failed save.
							result						= false;

							File.Delete			( filePath );
							File.Move			( tempFile, filePath );

							result						= true;
						}
					}
				}
				catch ( System.Exception e ) 
				{
					MessageBox.Show( 
						StringTable.getString("message.error.fileerror") + "\n" + e.Message,
						StringTable.getString("string.autoloadprofileform.messageboxtitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				//
				// Free temp file
				//
				if ( tempFile != filePath && File.Exists(tempFile) )
				{
					// A temporary file left behind by a failed write or move is removed. Errors
					// here are ignored so they do not change the save result.
					try
					{
						File.Delete( tempFile );
					}
					catch ( System.Exception )
					{
					}
				}
			}
			else
			{
				result										= SaveAs ();
			}

			return result;
		}

		/// <summary>
		/// Only a real selection that differs from the stored name counts as an edit. A -1
		/// selection leaves DefaultProfile as it was.
		/// </summary>
		private void defaultProfileComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( autoLoadProfileSettings != null )
				if ( defaultProfileComboBox.SelectedIndex != -1 && (string)defaultProfileComboBox.SelectedItem != autoLoadProfileSettings.DefaultProfile )
				{
					autoLoadProfileSettings.DefaultProfile	= (string)defaultProfileComboBox.SelectedItem;
					updateUIState							( true );
				}
		}

		/// <summary>
		/// Reloads table types only when the index differs from the last loaded one. Example: with
		/// index 2 loaded, a change to -1 makes LoadTableTypesSettings return false and the
		/// selection is set back to 2. The event that this raises again exits, because 2 equals
		/// tableTypesSettingsIndex.
		/// </summary>
		private void tableTypesSettingsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( autoLoadProfileSettings != null )
				if ( tableTypesSettingsIndex != tableTypesSettingsComboBox.SelectedIndex )
				{
					//
					// Load table types
					//
					if ( !LoadTableTypesSettings () )
					{
						tableTypesSettingsComboBox.SelectedIndex		= tableTypesSettingsIndex;
						return;
					}

					tableTypesSettingsIndex							= tableTypesSettingsComboBox.SelectedIndex;

					if ( tableTypesSettingsComboBox.SelectedIndex != -1 )
					{
						bool isModified									= CheckTableTypes ();

						// Choosing another file name is an edit even if its types match. Choosing
						// the same name counts only if CheckTableTypes changed the columns, which
						// is also the only case where the grid needs rebuilding.
						if ( (string)tableTypesSettingsComboBox.SelectedItem != autoLoadProfileSettings.TableTypeSettings )
						{
							autoLoadProfileSettings.TableTypeSettings	= (string)tableTypesSettingsComboBox.SelectedItem;
							updateUIState								( true );
						}
						else
						if ( isModified )
						{
							updateUIState ( true );
						}

						if ( isModified )
						{
							RefreshSettingsGrid				();
						}
					}
				}
		}

		private void openButton_Click(object sender, System.EventArgs e)
		{
			if ( isModify )
			{
				DialogResult result							= MessageBox.Show(StringTable.getString("message.confirmation.savechanges"), 
																	StringTable.getString("string.autoloadprofileform.messageboxtitle"), 
																	MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if ( result == DialogResult.Cancel || ( result == DialogResult.Yes && !Save () ) )
					return;
			}

			//
			// Show open file dialog
			//
			if ( filePath != null && filePath.Length != 0 )
				openFileDialog.InitialDirectory				= System.IO.Path.GetDirectoryName ( filePath );
			else
				openFileDialog.InitialDirectory				= System.IO.Path.Combine( System.IO.Path.GetDirectoryName ( Application.ExecutablePath ), AutoLoadSettingsFolder );
		
			bool readCompleted								= false;
			// The dialog reopens after each failed read. Open reports format errors itself; the
			// catch here covers errors in opening the file.
			while ( !readCompleted && openFileDialog.ShowDialog () == DialogResult.OK )
			{
				try 
				{
					//
					// Serializer
					//
					using ( FileStream fs				= new FileStream ( openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read ) )
					{
						readCompleted					= Open ( fs );
					}

				}
				catch ( System.Exception ex ) 
				{
					MessageBox.Show( 
						StringTable.getString("message.error.fileerror") + "\n" + ex.Message,
						StringTable.getString("string.autoloadprofileform.messageboxtitle"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// filePath changes only once a file has been read, so cancelling keeps the current
			// profile and path.
			if ( readCompleted )
			{
				filePath									= openFileDialog.FileName;

				profileComboBox.Visible						= false;
				profileComboBox.Tag							= null;

				//
				// Update ui
				//
				UpdateControlsData							();

				// As on Load: the table types are checked before the grid is rebuilt.
				bool isModified								= CheckTableTypes ();

				RefreshSettingsGrid							();

				updateUIState								( isModified );
			}
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			if ( Save () )
				updateUIState ( false );
		}

		//
		// Auto load profile save and open
		//

		private bool Open(FileStream fs)
		{
			// Deserializes the whole stream into a new settings object and replaces
			// autoLoadProfileSettings only on success. The caption shows fs.Name, the path of the
			// opened file.
			bool result										= false;

			try 
			{
				//
				// Serializer
				//
				XmlSerializer reader						= 
					new XmlSerializer(typeof(AutoLoadProfileSettings));

				XmlReaderSettings readerSettings			= new XmlReaderSettings();
				readerSettings.DtdProcessing				= DtdProcessing.Prohibit;
				readerSettings.XmlResolver					= null;

				using ( XmlReader xmlReader					= XmlReader.Create ( fs, readerSettings ) )
				{
					autoLoadProfileSettings					= (AutoLoadProfileSettings)reader.Deserialize(xmlReader);
				}

				Text										= title + " - " + fs.Name;

				result										= true;
			}
			catch ( System.Exception e ) 
			{
				MessageBox.Show( 
					StringTable.getString("message.error.invalidfileformat") + "\n" + e.Message,
					StringTable.getString("string.autoloadprofileform.messageboxtitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return result;
		}

		private bool Save(FileStream fs)
		{
			bool result										= false;

			try
			{
				XmlSerializer writer						= 
					new XmlSerializer(typeof(AutoLoadProfileSettings));
 
				TextWriter textWriter						= new StreamWriter(fs);
				writer.Serialize(textWriter, autoLoadProfileSettings);
				// Closing the StreamWriter flushes it and also closes fs, so the caller's using
				// block then disposes a stream that is already closed.
				textWriter.Close();

				result										= true;
			}
			catch( System.Exception e ) 
			{
				MessageBox.Show( 
					StringTable.getString("message.error.fileserializationfailed") + "\n" + e.Message,
					StringTable.getString("string.autoloadprofileform.messageboxtitle"),
					MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			return result;
		}

		/// <summary>
		/// Runs when the shared editor's selection changes. Its Tag must already hold the
		/// SettingsDataGridColumn being edited, whose EditRow and MappingName address the cell. A
		/// row of -1 or an unchanged value is ignored. Otherwise the DataTable cell and the
		/// settings object are updated together, so the grid and the saved data agree.
		/// </summary>
		private void profileComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( ((SettingsDataGridColumn)profileComboBox.Tag).EditRow != -1 &&
				autoLoadProfileSettings[((SettingsDataGridColumn)profileComboBox.Tag).EditRow, ((SettingsDataGridColumn)profileComboBox.Tag).MappingName] != (string)profileComboBox.SelectedItem  )
			{
				settingsDataTable.Rows[((SettingsDataGridColumn)profileComboBox.Tag).EditRow][((SettingsDataGridColumn)profileComboBox.Tag).MappingName] = 
					(string)profileComboBox.SelectedItem;

				autoLoadProfileSettings[((SettingsDataGridColumn)profileComboBox.Tag).EditRow, ((SettingsDataGridColumn)profileComboBox.Tag).MappingName] = 
					(string)profileComboBox.SelectedItem;

				updateUIState									( true );
			}
		}

		/// <summary>
		/// Draws each item as plain left-aligned text. For index -1, the edit area, it draws the
		/// current selection or nothing. The brush and format are disposed after each call.
		/// </summary>
		private void profileComboBox_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			StringFormat stringFormat 						= new StringFormat();
			stringFormat.Alignment							= StringAlignment.Near;
			SolidBrush foreBrush							= new SolidBrush(e.ForeColor);
			e.Graphics.DrawString( (e.Index == -1 ? (profileComboBox.SelectedIndex == -1 ? "" : (string)profileComboBox.SelectedItem) : (string)profileComboBox.Items[e.Index]), e.Font, foreBrush, e.Bounds, stringFormat);
			foreBrush.Dispose();
			stringFormat.Dispose();
		}

		/// <summary>
		/// Cancel is set first so that each early return keeps the form open. It is cleared only
		/// when there were no changes, the user chose No, or the save succeeded.
		/// </summary>
		private void AutoLoadProfileForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel = true;

			if ( isModify )
			{
				DialogResult result							= MessageBox.Show(StringTable.getString("message.confirmation.savechanges"), 
																	StringTable.getString("string.autoloadprofileform.messageboxtitle"), 
																	MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

				if ( result == DialogResult.Cancel || ( result == DialogResult.Yes && !Save () ) )
					return;
			}

			e.Cancel										= false;
		}

		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			DialogResult									= DialogResult.Cancel;
			Close											();
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			DialogResult									= DialogResult.OK;
			Close											();
		}

		/// <summary>
		/// Auto load profile settings file path
		/// </summary>
		[Browsable(false)]
		public string FilePath
		{
			// Set this before the form loads to have Load open that file. Read it afterwards to
			// get the path last opened or saved.
			get { return filePath; }
			set { filePath = value; }
		}

	}
}

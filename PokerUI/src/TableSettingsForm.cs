/*
 * Shows a modal dialog where two settings are picked by name from files found in folders next to
 * the executable. The caller sets AutoRatePlayerSettings and AutoLoadProfileSettings before
 * showing the form. The Load handler fills each drop-down list from the file names and selects the
 * entry that matches the current value, ignoring case. Each change of selection is written
 * straight back into its field, so after OK the caller reads the chosen names from the same
 * properties. Cancel only closes the form, and any selection already made stays in the fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PokerUI
{
	public class TableSettingsForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label autoRatePlayerSettingsLabel;
		private System.Windows.Forms.Label autoLoadProfileSettingsLabel;
		private System.Windows.Forms.ComboBox autoRatePlayerSettingsComboBox;
		private System.Windows.Forms.ComboBox autoLoadProfileSettingsComboBox;

		/// <summary>
		/// Holds the name, without extension, of a .plrtypes or .autload file. "Default" is used
		/// until the caller sets another value.
		/// </summary>
		private string autoRatePlayerSettings = "Default";
		private string autoLoadProfileSettings = "Default";
        private string tableName = "";
        public const string PlayerTypeSettingsFolder = "PlayerTypeSettings";
        public const string AutoLoadSettingsFolder = "AutoLoadSettings";
        private const string DialogIcon = "PokerUI.ico";

        private System.ComponentModel.Container components = null;

		public TableSettingsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.autoRatePlayerSettingsLabel = new System.Windows.Forms.Label();
            this.autoLoadProfileSettingsLabel = new System.Windows.Forms.Label();
            this.autoRatePlayerSettingsComboBox = new System.Windows.Forms.ComboBox();
            this.autoLoadProfileSettingsComboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(184, 80);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(264, 80);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // autoRatePlayerSettingsLabel
            // 
            this.autoRatePlayerSettingsLabel.Location = new System.Drawing.Point(8, 16);
            this.autoRatePlayerSettingsLabel.Name = "autoRatePlayerSettingsLabel";
            this.autoRatePlayerSettingsLabel.Size = new System.Drawing.Size(144, 16);
            this.autoRatePlayerSettingsLabel.TabIndex = 2;
            this.autoRatePlayerSettingsLabel.Text = "Auto rate player settings:";
            this.autoRatePlayerSettingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // autoLoadProfileSettingsLabel
            // 
            this.autoLoadProfileSettingsLabel.Location = new System.Drawing.Point(8, 48);
            this.autoLoadProfileSettingsLabel.Name = "autoLoadProfileSettingsLabel";
            this.autoLoadProfileSettingsLabel.Size = new System.Drawing.Size(136, 16);
            this.autoLoadProfileSettingsLabel.TabIndex = 3;
            this.autoLoadProfileSettingsLabel.Text = "Auto load profile settings:";
            this.autoLoadProfileSettingsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // autoRatePlayerSettingsComboBox
            // 
            this.autoRatePlayerSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoRatePlayerSettingsComboBox.Location = new System.Drawing.Point(152, 16);
            this.autoRatePlayerSettingsComboBox.Name = "autoRatePlayerSettingsComboBox";
            this.autoRatePlayerSettingsComboBox.Size = new System.Drawing.Size(184, 21);
            this.autoRatePlayerSettingsComboBox.TabIndex = 4;
            this.autoRatePlayerSettingsComboBox.SelectedIndexChanged += new System.EventHandler(this.autoRatePlayerSettingsComboBox_SelectedIndexChanged);
            // 
            // autoLoadProfileSettingsComboBox
            // 
            this.autoLoadProfileSettingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoLoadProfileSettingsComboBox.Location = new System.Drawing.Point(152, 48);
            this.autoLoadProfileSettingsComboBox.Name = "autoLoadProfileSettingsComboBox";
            this.autoLoadProfileSettingsComboBox.Size = new System.Drawing.Size(184, 21);
            this.autoLoadProfileSettingsComboBox.TabIndex = 5;
            this.autoLoadProfileSettingsComboBox.SelectedIndexChanged += new System.EventHandler(this.autoLoadProfileSettingsComboBox_SelectedIndexChanged);
            // 
            // TableSettingsForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(344, 110);
            this.Controls.Add(this.autoLoadProfileSettingsComboBox);
            this.Controls.Add(this.autoRatePlayerSettingsComboBox);
            this.Controls.Add(this.autoLoadProfileSettingsLabel);
            this.Controls.Add(this.autoRatePlayerSettingsLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableSettingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Current Table Settings";
            this.Load += new System.EventHandler(this.TableSettingsForm_Load);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Walks every child of control depth first. It gives System flat style to each child whose
        /// immediate base type is ButtonBase, so a class that derives from Button is not matched.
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
        /// Applies the same button styling as RecursivelyFormatForWinXP, starting from the form's
        /// top-level controls. The Load handler calls it after InitializeComponent has created
        /// them.
        /// </summary>
        private void EnableXPStyle()
        {
            // Styling applies only from version 5.1 on, so 5.1 and 6.0 qualify and 5.0 does not. A
            // .manifest file must also sit next to the executable.
            if (Environment.OSVersion.Version >= new Version(5, 1) &&
                File.Exists(Application.ExecutablePath + ".manifest"))
            {
                for (int i = 0; i < Controls.Count; i++)
                {
                    if (Controls[i].GetType().BaseType == typeof(ButtonBase))
                    {
                        ((ButtonBase)Controls[i]).FlatStyle = FlatStyle.System;
                    }
                    RecursivelyFormatForWinXP(Controls[i]);
                }
            }
        }

        /// <summary>
        /// Returns the index of the first item equal to str apart from case, or -1 when nothing
        /// matches. Assigning -1 to SelectedIndex leaves the list with no selection. For example,
        /// str "default" against the items "Aggressive" and "Default" gives 1.
        /// </summary>
        private int FindStringExactIgnoreCase(ComboBox cb, string str)
        {
            int i = 0;
            foreach (string item in cb.Items)
            {
                if (item.ToLower() == str.ToLower())
                {
                    return i;
                }
                i++;
            }
            return -1;
        }

        private void TableSettingsForm_Load(object sender, System.EventArgs e)
        {
            EnableXPStyle();
            // The icon is optional. If the file is missing or cannot be read as an icon, the
            // exception is swallowed and the form keeps its default icon.
            string dialogIconPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), DialogIcon);
            if (File.Exists(dialogIconPath))
            {
                try
                {
                    using (FileStream fs = new FileStream(dialogIconPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Icon = new Icon(fs);
                    }
                }
                catch (Exception) { }
            }

            // auto rate player settings
            string playerTypeSettingsFolderPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), PlayerTypeSettingsFolder);
            // Only the top level of the folder is searched. If the folder does not exist,
            // Directory.GetFiles throws and the rest of this handler, including the selection
            // below, does not run.
            string[] settingsFiles = Directory.GetFiles(playerTypeSettingsFolderPath, "*.plrtypes");
            foreach (string file in settingsFiles)
            {
                autoRatePlayerSettingsComboBox.Items.Add(Path.GetFileNameWithoutExtension(file));
            }

            // auto load profile settings
            string autoLoadSettingsFolderPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), AutoLoadSettingsFolder);
            settingsFiles = Directory.GetFiles(autoLoadSettingsFolderPath, "*.autload");
            foreach (string file in settingsFiles)
            {
                autoLoadProfileSettingsComboBox.Items.Add(Path.GetFileNameWithoutExtension(file));
            }

            // Both lists are filled first so that the lookup can find the stored name. A match
            // fires SelectedIndexChanged, which copies the item's own spelling back into the
            // field.
            autoRatePlayerSettingsComboBox.SelectedIndex = FindStringExactIgnoreCase(autoRatePlayerSettingsComboBox, autoRatePlayerSettings);
            autoLoadProfileSettingsComboBox.SelectedIndex = FindStringExactIgnoreCase(autoLoadProfileSettingsComboBox, autoLoadProfileSettings);
        }

		private void autoRatePlayerSettingsComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			// SelectedItem is null when nothing is selected, and the field then becomes null.
			autoRatePlayerSettings = (string)autoRatePlayerSettingsComboBox.SelectedItem;
		}

		private void autoLoadProfileSettingsComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			autoLoadProfileSettings = (string)autoLoadProfileSettingsComboBox.SelectedItem;
		}

		private void okButton_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cancelButton_Click(object sender, System.EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		public string AutoRatePlayerSettings {
			get { return autoRatePlayerSettings; }
			set { autoRatePlayerSettings = value; }
		}
		
		public string AutoLoadProfileSettings {
			get { return autoLoadProfileSettings; }
			set { autoLoadProfileSettings = value; }
		}

        public string TableName {
            get { return tableName; }
            set { tableName = value; }
        }
	}
}

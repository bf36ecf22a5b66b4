/*
 * Lets the user name a table type and choose a picture for it in a modal dialog. The caller sets
 * TableTypesSettings, TableTypeName and PictureFilePath before showing the form, and the Load
 * handler copies them into the controls and loads the picture. Browse reads an image file into
 * memory and replaces the held picture. OK refuses an empty name, and a changed name that
 * GetTypeByName already finds, before closing with DialogResult.OK. A picture chosen with Browse
 * stays in Picture and PictureFilePath even after Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PokerUI {
    public class TableTypeForm : System.Windows.Forms.Form {
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label pictureLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Button browseFileButton;
        private System.Windows.Forms.TextBox pictureFileTextBox;
        private System.Windows.Forms.TextBox tableTypeNameTextBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;

        /// <summary>
        /// OK looks up new names here, so this must be set before OK is pressed with a name that
        /// differs from TableTypeName.
        /// </summary>
        private TableTypesSettings tableTypesSettings;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// The form owns this image. Browse disposes the previous image before replacing it, and
        /// pictureBox displays the same object.
        /// </summary>
        private Image picture = null;
        private string pictureFilePath = null;
        /// <summary>
        /// Holds the name passed in by the caller. OK compares the text box against it so that an
        /// unchanged name skips the duplicate check, and then overwrites it with the text box.
        /// </summary>
        private string tableTypeName = null;

        private System.ComponentModel.Container components = null;

        public TableTypeForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.pictureLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.browseFileButton = new System.Windows.Forms.Button();
            this.pictureFileTextBox = new System.Windows.Forms.TextBox();
            this.tableTypeNameTextBox = new System.Windows.Forms.TextBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(359, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(64, 56);
            this.pictureBox.TabIndex = 20;
            this.pictureBox.TabStop = false;
            // 
            // pictureLabel
            // 
            this.pictureLabel.Location = new System.Drawing.Point(7, 47);
            this.pictureLabel.Name = "pictureLabel";
            this.pictureLabel.Size = new System.Drawing.Size(64, 16);
            this.pictureLabel.TabIndex = 19;
            this.pictureLabel.Text = "Picture File:";
            this.pictureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(7, 14);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(48, 16);
            this.nameLabel.TabIndex = 18;
            this.nameLabel.Text = "Name:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // browseFileButton
            // 
            this.browseFileButton.Location = new System.Drawing.Point(271, 44);
            this.browseFileButton.Name = "browseFileButton";
            this.browseFileButton.TabIndex = 17;
            this.browseFileButton.Text = "Browse";
            this.browseFileButton.Click += new System.EventHandler(this.browseFileButton_Click);
            // 
            // pictureFileTextBox
            // 
            this.pictureFileTextBox.Location = new System.Drawing.Point(71, 45);
            this.pictureFileTextBox.Name = "pictureFileTextBox";
            this.pictureFileTextBox.Size = new System.Drawing.Size(192, 20);
            this.pictureFileTextBox.TabIndex = 16;
            this.pictureFileTextBox.Text = "";
            // 
            // tableTypeNameTextBox
            // 
            this.tableTypeNameTextBox.Location = new System.Drawing.Point(71, 12);
            this.tableTypeNameTextBox.Name = "tableTypeNameTextBox";
            this.tableTypeNameTextBox.Size = new System.Drawing.Size(272, 20);
            this.tableTypeNameTextBox.TabIndex = 13;
            this.tableTypeNameTextBox.Text = "";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(351, 84);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.TabIndex = 15;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(271, 84);
            this.okButton.Name = "okButton";
            this.okButton.TabIndex = 14;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "GIF (*.gif)|*.gif|PNG (*.png)|*.png|JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg|All Picture" +
                " Files|*.gif;*.png;*.jpg;*.jpeg";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // TableTypeForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(432, 118);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.pictureLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.browseFileButton);
            this.Controls.Add(this.pictureFileTextBox);
            this.Controls.Add(this.tableTypeNameTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TableTypeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table Type";
            this.Load += new System.EventHandler(this.TableTypeForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Reopens the file dialog after each failed load until an image loads or the user cancels.
        /// On success the old picture is disposed and the new image and its path are stored, and
        /// only then are the picture box and text box updated. Cancelling changes nothing.
        /// </summary>
        private void browseFileButton_Click(object sender, EventArgs e) {
            bool ok = false;

            while (!ok && openFileDialog.ShowDialog() == DialogResult.OK) {
                try {
                    using (FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                        // The image reads its stream for as long as it lives, so it gets a copy
                        // in memory that stays open after the file is closed.
                        byte[] imageData = new byte[fs.Length];
                        fs.Read(imageData, 0, imageData.Length);
                        Image pic = Image.FromStream(new MemoryStream(imageData));
                        if (pic != null) {
                            if (picture != null) {
                                picture.Dispose();
                            }
                            picture = pic;
                            pictureFilePath = openFileDialog.FileName;
                            ok = true;
                        }
                    }
                }
                catch (Exception ex) {
                    // The error is shown and the loop returns to ShowDialog, so a bad file does
                    // not end the browse.
                    MessageBox.Show(PokerUI.StringTable.getString("message.error.fileerror") + "\n" + ex.Message, PokerUI.StringTable.getString("string.tabletypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (ok) {
                pictureBox.Image = picture;
                this.pictureFileTextBox.Text = pictureFilePath;
            }
        }

        private void okButton_Click(object sender, EventArgs e) {
            if (this.tableTypeNameTextBox.Text.Length == 0) {
                MessageBox.Show(StringTable.getString("message.error.invalidtypename"), StringTable.getString("string.tabletypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The comparison is case sensitive, so a name that differs from the original only in
            // case is still looked up with GetTypeByName.
            if (this.tableTypeNameTextBox.Text != tableTypeName && tableTypesSettings.GetTypeByName(this.tableTypeNameTextBox.Text) != null) {
                string msg = PokerUI.StringTable.getFormatedString("message.error.typealreadyexist", this.tableTypeNameTextBox.Text);
                MessageBox.Show(msg, StringTable.getString("string.tabletypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult = DialogResult.OK;
            // The name is stored only on OK, so Cancel leaves TableTypeName as the caller set it.
            tableTypeName = this.tableTypeNameTextBox.Text;
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void RecursivelyFormatForWinXP(Control control) {
            for (int i = 0; i < control.Controls.Count; i++) {
                if (control.Controls[i].GetType().BaseType == typeof(ButtonBase)) {
                    ((ButtonBase)control.Controls[i]).FlatStyle = FlatStyle.System;
                }
                if (control.Controls.Count > 0) {
                    RecursivelyFormatForWinXP(control.Controls[i]);
                }
            }
        }
        private void EnableXPStyle() {
            if (Environment.OSVersion.Version >= new Version(5, 1) &&
                File.Exists(Application.ExecutablePath + ".manifest")) {
                for (int i = 0; i < Controls.Count; i++) {
                    if (Controls[i].GetType().BaseType == typeof(ButtonBase)) {
                        ((ButtonBase)Controls[i]).FlatStyle = FlatStyle.System;
                    }
                    RecursivelyFormatForWinXP(Controls[i]);
                }
            }
        }

        /// <summary>
        /// Runs after the caller has set the properties. The path box is filled even when the file
        /// is missing, and an unreadable file shows an error while the form still opens.
        /// </summary>
        private void TableTypeForm_Load(object sender, EventArgs e) {
            EnableXPStyle();
            if (pictureFilePath != null && pictureFilePath.Length > 0) {
                pictureFileTextBox.Text = pictureFilePath;
                if (File.Exists(pictureFilePath)) {
                    try {
                        using (FileStream fs = new FileStream(pictureFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                            // As in browseFileButton_Click, the image gets its own copy in memory.
                            byte[] imageData = new byte[fs.Length];
                            fs.Read(imageData, 0, imageData.Length);
                            picture = Image.FromStream(new MemoryStream(imageData));
                        }
                    }
                    catch (Exception ex) {
                        MessageBox.Show(PokerUI.StringTable.getString("message.error.fileerror") + "\n" + ex.Message, PokerUI.StringTable.getString("string.tabletypesform.messageboxtitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (picture != null) {
                        pictureBox.Image = picture;
                    }
                }
            }

            // A null name leaves the box empty, as it is for a new table type.
            if (tableTypeName != null) {
                this.tableTypeNameTextBox.Text = tableTypeName;
            }
        }

        [Browsable(false)]
        public TableTypesSettings TableTypesSettings {
            get { return tableTypesSettings; }
            set { tableTypesSettings = value; }
        }

        [Browsable(false)]
        public string TableTypeName {
            get { return tableTypeName; }
            set { tableTypeName = value; }
        }

        /// <summary>
        /// Returns the form's own image, which a later Browse pick disposes. It is null until an
        /// image has loaded.
        /// </summary>
        [Browsable(false)]
        public Image Picture {
            get { return picture; }
        }

        /// <summary>
        /// Suppose the executable is in C:\Apps\Poker. C:\Apps\Poker\Images\felt.gif shares the
        /// root C:\ and goes through Shlwapi.PathRelativePathTo, while D:\felt.gif has another root
        /// and comes back unchanged, as do null and empty.
        /// </summary>
        [Browsable(false)]
        public string PictureFilePath {
            get {
                if (pictureFilePath != null
                    && pictureFilePath.Length > 0
                    && Path.GetPathRoot(pictureFilePath) == Path.GetPathRoot(Path.GetDirectoryName(Application.ExecutablePath))) {
                    // Go relative
                    return Shlwapi.PathRelativePathTo(Path.GetDirectoryName(Application.ExecutablePath), true, pictureFilePath, false);
                }
                // else
                return pictureFilePath;
            }
            // A relative value is combined with the executable's folder and then passed through
            // Shlwapi.PathCanonicalize, so Images\felt.gif becomes C:\Apps\Poker\Images\felt.gif
            // first. Rooted, null and empty values are stored as given.
            set {
                if (value != null && value.Length > 0) {
                    if (Path.IsPathRooted(value)) {
                        pictureFilePath = value;
                    }
                    else {
                        pictureFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), value);
                        pictureFilePath = Shlwapi.PathCanonicalize(pictureFilePath);
                    }
                }
                else {
                    pictureFilePath = value;
                }
            }
        }
    }
}

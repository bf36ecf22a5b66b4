using System;
using System.Windows.Forms;

namespace PokerUI.PokerProfileUpdate.UI
{
	/// <summary>
	/// Progress of the profiles update: the file being converted and how many are done. It has no
	/// caption, as it has no control box (Mono would draw a caption into its client area).
	/// </summary>
	public class UpdateProfilesForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label currentFileLabel;
		private System.Windows.Forms.ProgressBar progressBar;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public UpdateProfilesForm()
		{
			//
			// Required for Windows Form Designer support
			//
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
			this.currentFileLabel = new System.Windows.Forms.Label();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.SuspendLayout();
			// 
			// currentFileLabel
			// 
			this.currentFileLabel.Location = new System.Drawing.Point(8, 8);
			this.currentFileLabel.Name = "currentFileLabel";
			this.currentFileLabel.Size = new System.Drawing.Size(320, 16);
			this.currentFileLabel.TabIndex = 0;
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(8, 32);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(320, 16);
			this.progressBar.Step = 1;
			this.progressBar.TabIndex = 1;
			// 
			// UpdateProfilesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 58);
			this.ControlBox = false;
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.currentFileLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "UpdateProfilesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Name of the file being converted.
		/// </summary>
		public string CurrentFileName
		{
			set { currentFileLabel.Text = value; }
		}

		public int TotalFilesCount
		{
			set { progressBar.Maximum = value; }
		}

		/// <summary>
		/// Advances the progress by one file.
		/// </summary>
		public void FileProcessingCompleted()
		{
			progressBar.PerformStep();
		}
	}
}

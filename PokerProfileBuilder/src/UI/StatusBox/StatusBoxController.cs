/*
 * Keeps one lazily created start-up window with a text and a progress bar. Show builds the form on
 * first use. While the form exists, AutoProgressBarrier only moves the bar forward. Complete
 * closes and drops the form, so a later Show builds a new one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PokerProfileBuilder.UI.StatusBox
{
	/// <summary>
	/// The start-up window: a text and a progress bar. Show opens it; the bar then advances each
	/// time AutoProgressBarrier is raised, up to the barrier, and Complete closes it (a second call
	/// does nothing).
	/// </summary>
	public class StatusBoxController
	{
		#region Construction
		private static StatusBoxController instance = null;

		private StatusBoxController()
		{
		}

		public static StatusBoxController Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new StatusBoxController();
				}
				return instance;
			}
		}
		#endregion

		#region Data
		private Form form = null;
		private Label label = null;
		private ProgressBar progressBar = null;
		private int autoProgressBarrier = 0;
		#endregion

		#region Public properties
		public int AutoProgressBarrier
		{
			get { return autoProgressBarrier; }
			set
			{
				autoProgressBarrier = value;
				// The bar never moves back or past its maximum: with the bar at 20, setting 30
				// shows 30, while setting 10 keeps 20.
				if (form != null && progressBar.Value < Math.Min(value, progressBar.Maximum))
				{
					progressBar.Value = Math.Min(value, progressBar.Maximum);
					// DoEvents lets the bar repaint while start-up work holds the UI thread.
					Application.DoEvents();
				}
			}
		}
		#endregion

		#region Methods
		public void Show(string text, int percent)
		{
			if (form == null)
			{
				InitializeComponent();
			}
			label.Text = text;
			progressBar.Value = Math.Min(percent, progressBar.Maximum);
			form.Show();
			Application.DoEvents();
		}

		public void Complete()
		{
			if (form != null)
			{
				form.Close();
				form.Dispose();
				form = null;
			}
		}

		private void InitializeComponent()
		{
			this.form = new Form();
			this.label = new Label();
			this.progressBar = new ProgressBar();
			this.form.SuspendLayout();
			// 
			// label
			// 
			this.label.Location = new System.Drawing.Point(12, 12);
			this.label.Name = "label";
			this.label.Size = new System.Drawing.Size(276, 20);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(12, 40);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(276, 20);
			// 
			// form
			// 
			this.form.Controls.Add(this.label);
			this.form.Controls.Add(this.progressBar);
			this.form.ControlBox = false;
			this.form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.form.ClientSize = new System.Drawing.Size(300, 72);
			this.form.Name = "StatusBox";
			this.form.ShowInTaskbar = false;
			this.form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.form.Text = Utils.StringTable.getString("string.profileform.caption");
			this.form.TopMost = true;
			this.form.ResumeLayout(false);
		}
		#endregion
	}
}

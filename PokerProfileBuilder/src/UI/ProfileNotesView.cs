/*
 * Lets the user edit the text of a PlayerNotes object in a rich text box and reports user edits
 * through ControlDataModified. Setting PlayerNotes stores the object and copies its Text into the
 * box while isInSetData is true. Because of that flag, the TextChanged fired by this assignment is
 * not reported as a user edit. Reading PlayerNotes first writes the box text back into the held
 * object, then returns that same object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using PokerProfile.Data;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.UI.StatusBox;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Summary description for ProfileNotesView.
	/// </summary>
	public class ProfileNotesView : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelNotes = null;
		private System.Windows.Forms.RichTextBox richTextBoxNotes = null;
		private PokerProfile.Data.PlayerNotes playerNotes = null;

		/// <summary>
		/// True only while the PlayerNotes setter runs; richTextBoxNotes_TextChanged checks it to
		/// ignore text changes made by code.
		/// </summary>
		private bool isInSetData = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Events
		public event System.EventHandler ControlDataModified = null; 
		#endregion
		#region Public properties
		public PokerProfile.Data.PlayerNotes PlayerNotes
		{
			get
			{
				UpdatePlayerNotes();
				return playerNotes;
			}
			set
			{
				isInSetData = true;
				
				playerNotes = value;

				// A null value leaves the old text in the box, and later reads return null without
				// writing anything back.
				UpdateView();

				isInSetData = false;
			}
		}
		#endregion

		public ProfileNotesView()
		{
			InitializeComponent();

			Init();
		}
		private void Init()
		{
			labelNotes.Text = StringTable.getString("string.profile.notesview.labelnotes.text");

			StatusBoxController.Instance.AutoProgressBarrier += 10;
		}

		#region Component Designer generated code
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelNotes = new System.Windows.Forms.Label();
			this.richTextBoxNotes = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// labelNotes
			// 
			this.labelNotes.Location = new System.Drawing.Point(8, 8);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.TabIndex = 0;
			// 
			// richTextBoxNotes
			// 
			this.richTextBoxNotes.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.richTextBoxNotes.Location = new System.Drawing.Point(8, 40);
			this.richTextBoxNotes.Name = "richTextBoxNotes";
			this.richTextBoxNotes.Size = new System.Drawing.Size(705, 402);
			this.richTextBoxNotes.TabIndex = 1;
			this.richTextBoxNotes.Text = "";
			this.richTextBoxNotes.TextChanged += new System.EventHandler(this.richTextBoxNotes_TextChanged);
			// 
			// ProfileNotesView
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.richTextBoxNotes,
																		  this.labelNotes});
			this.Name = "ProfileNotesView";
			this.Size = new System.Drawing.Size(720, 450);
			this.ResumeLayout(false);
		}
		#endregion

		private void UpdateView()
		{
			if (playerNotes != null)
			{
				richTextBoxNotes.Text = playerNotes.Text;
			}
		}
		private void UpdatePlayerNotes()
		{
			if (playerNotes != null)
			{
				playerNotes.Text = richTextBoxNotes.Text;
			}
		}

		#region Event handling

		protected virtual void OnControlDataModified(System.EventArgs e) 
		{
			if (ControlDataModified != null)
			{
				ControlDataModified(this, e);
			}
		}

		private void richTextBoxNotes_TextChanged(object sender, System.EventArgs e) 
		{
			if (!isInSetData)
			{
				OnControlDataModified(new System.EventArgs());
			}
		}
		#endregion
	}
}

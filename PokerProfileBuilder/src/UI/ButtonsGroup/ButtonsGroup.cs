/*
 * Builds a row of preset buttons for the round given to Round, taken from the shared
 * ButtonsGroupSettings. Each button's click is raised as FillButtonClick with that button's index.
 * The Copy button made in InitializeComponent survives every rebuild and forwards its click as
 * CopyButtonClick.
 */
using System;
using System.Windows.Forms;
using PokerProfile.Data;
using PokerProfileBuilder.Config.ButtonsGroup;

namespace PokerProfileBuilder.UI.ButtonsGroup
{
	/// <summary>
	/// A row of preset buttons for one round, one per preset in ButtonsGroupSettings (its text the
	/// preset's ButtonName), and a Copy button at the right end.
	/// </summary>
	public class ButtonsGroup : System.Windows.Forms.UserControl
	{
		private Round round = null;
		private Button buttonCopy;
		private System.ComponentModel.Container components = null;

		#region Events
		/// <summary>
		/// Raised with the index of the preset button clicked.
		/// </summary>
		public event FillButtonClickEventHandler FillButtonClick = null;
		public event EventHandler CopyButtonClick = null;
		#endregion

		public ButtonsGroup()
		{
			InitializeComponent();
		}

		#region Public properties
		/// <summary>
		/// Setting it makes one button per preset of the round.
		/// </summary>
		public Round Round
		{
			get { return round; }
			set
			{
				round = value;
				// Walks backwards so removing a control does not shift the indices still to be
				// visited; only buttonCopy is kept.
				for (int i = Controls.Count - 1; i >= 0; i--)
				{
					if (Controls[i] != buttonCopy)
					{
						Controls.RemoveAt(i);
					}
				}
				ButtonsGroupSettings settings = ButtonsGroupSettingsFileAdapter.Instance.Settings;
				// With no round or no settings file, only the Copy button remains.
				if (round == null || settings == null)
				{
					return;
				}
				// The pre-flop set is the fallback for any round type other than Flop, Turn and
				// River.
				ButtonSetSettings buttonSetSettings = settings.PreflopButtonSetSettings;
				switch (round.Type)
				{
					case RoundTypes.Flop: buttonSetSettings = settings.FlopButtonSetSettings; break;
					case RoundTypes.Turn: buttonSetSettings = settings.TurnButtonSetSettings; break;
					case RoundTypes.River: buttonSetSettings = settings.RiverButtonSetSettings; break;
				}
				// Buttons are made for consecutive indices from 0 up to the first missing one. For
				// example, with presets at 0, 1, 2 and 4, only three buttons appear.
				for (int i = 0; buttonSetSettings.Items.GetValue(i) != null; i++)
				{
					Button button = new Button();
					// Buttons are 80 wide with an 8-pixel gap, so index 2 starts at x=176.
					button.Location = new System.Drawing.Point(i * 88, 8);
					button.Size = new System.Drawing.Size(80, 24);
					// The Tag carries the preset index that button_Click passes on.
					button.Tag = i;
					button.Text = buttonSetSettings.Items.GetValue(i).ButtonName;
					button.Click += new EventHandler(button_Click);
					Controls.Add(button);
				}
			}
		}
		#endregion

		#region Component Designer generated code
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
			this.buttonCopy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonCopy
			// 
			this.buttonCopy.Location = new System.Drawing.Point(616, 8);
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.Size = new System.Drawing.Size(80, 24);
			this.buttonCopy.TabIndex = 0;
			this.buttonCopy.Text = "Copy...";
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			// 
			// ButtonsGroup
			// 
			this.Controls.Add(this.buttonCopy);
			this.Name = "ButtonsGroup";
			this.Size = new System.Drawing.Size(712, 40);
			this.ResumeLayout(false);
		}
		#endregion

		private void button_Click(object sender, EventArgs e)
		{
			if (FillButtonClick != null)
			{
				// Unboxes the int stored in Tag when the button was built.
				FillButtonClick(this, new FillButtonClickEventArgs((int)((Button)sender).Tag));
			}
		}

		private void buttonCopy_Click(object sender, EventArgs e)
		{
			if (CopyButtonClick != null)
			{
				CopyButtonClick(this, e);
			}
		}
	}
}

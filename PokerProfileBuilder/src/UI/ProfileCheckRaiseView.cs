using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PokerProfile.Data;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.UI.StatusBox;
using PokerProfileBuilder.UI.ProfileBluffingConditionGrid;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Check-raise settings of the round chosen in the combo box: per hand type the number and
	/// the playing style per table type.
	/// </summary>
	public class ProfileCheckRaiseView : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelRound;
		private System.Windows.Forms.ComboBox comboBoxRound;
		private ProfileCheckRaiseGrid checkRaiseGrid;
		private PokerProfile.Data.CheckRaise checkRaise = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Events
		/// <summary>
		/// Raised after the grid reports an edit, and not when CheckRaise is assigned.
		/// </summary>
		public event System.EventHandler ControlDataModified;
		#endregion

		#region Public properties
		/// <summary>
		/// The grid edits the items of this object itself.
		/// </summary>
		public PokerProfile.Data.CheckRaise CheckRaise
		{
			get { return checkRaise; }
			set
			{
				checkRaise = value;
				UpdateView();
			}
		}
		#endregion

		public ProfileCheckRaiseView()
		{
			InitializeComponent();

			Init();
		}
		private void Init()
		{
			labelRound.Text = StringTable.getString("string.profile.checkraiseview.labelround.text");

			for (RoundTypes round = RoundTypes.Flop; round <= RoundTypes.River; round++)
			{
				comboBoxRound.Items.Add(new Round(round));
			}
			comboBoxRound.SelectedIndex = 0;

			TableTypesSettingsFactory.TableTypeSettingsChanged += new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);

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
				TableTypesSettingsFactory.TableTypeSettingsChanged -= new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);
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
			this.labelRound = new System.Windows.Forms.Label();
			this.comboBoxRound = new System.Windows.Forms.ComboBox();
			this.checkRaiseGrid = new ProfileCheckRaiseGrid();
			this.SuspendLayout();
			// 
			// labelRound
			// 
			this.labelRound.Location = new System.Drawing.Point(8, 16);
			this.labelRound.Name = "labelRound";
			this.labelRound.Size = new System.Drawing.Size(120, 23);
			this.labelRound.TabIndex = 0;
			// 
			// comboBoxRound
			// 
			this.comboBoxRound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRound.Location = new System.Drawing.Point(136, 16);
			this.comboBoxRound.Name = "comboBoxRound";
			this.comboBoxRound.Size = new System.Drawing.Size(120, 21);
			this.comboBoxRound.TabIndex = 1;
			this.comboBoxRound.SelectedIndexChanged += new System.EventHandler(this.comboBoxRound_SelectedIndexChanged);
			// 
			// checkRaiseGrid
			// 
			this.checkRaiseGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.checkRaiseGrid.Location = new System.Drawing.Point(8, 48);
			this.checkRaiseGrid.Name = "checkRaiseGrid";
			this.checkRaiseGrid.Size = new System.Drawing.Size(715, 222);
			this.checkRaiseGrid.TabIndex = 2;
			this.checkRaiseGrid.GridDataModified += new System.EventHandler(this.checkRaiseGrid_GridDataModified);
			// 
			// ProfileCheckRaiseView
			// 
			this.Controls.Add(this.checkRaiseGrid);
			this.Controls.Add(this.comboBoxRound);
			this.Controls.Add(this.labelRound);
			this.Name = "ProfileCheckRaiseView";
			this.Size = new System.Drawing.Size(730, 450);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Shows the chosen round's items.
		/// </summary>
		private void UpdateView()
		{
			if (checkRaise != null)
			{
				checkRaiseGrid.Items = checkRaise.Items[((Round)comboBoxRound.SelectedItem).Type].Items;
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

		private void comboBoxRound_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateView();
		}

		/// <summary>
		/// A grid keeps the table types it first showed, so a new grid takes the old one's place.
		/// </summary>
		private void tableTypeSettings_Changed(object sender, System.EventArgs e)
		{
			ProfileCheckRaiseGrid grid = new ProfileCheckRaiseGrid();
			grid.Anchor = checkRaiseGrid.Anchor;
			grid.Bounds = checkRaiseGrid.Bounds;
			grid.Name = checkRaiseGrid.Name;
			grid.TabIndex = checkRaiseGrid.TabIndex;
			grid.GridDataModified += new System.EventHandler(this.checkRaiseGrid_GridDataModified);
			this.Controls.Remove(checkRaiseGrid);
			checkRaiseGrid.Dispose();
			checkRaiseGrid = grid;
			this.Controls.Add(checkRaiseGrid);
			UpdateView();
		}

		private void checkRaiseGrid_GridDataModified(object sender, System.EventArgs e)
		{
			OnControlDataModified(new System.EventArgs());
		}
		#endregion
	}

	/// <summary>
	/// Grid of the check-raise data of one round: a row per hand type with its number, then its
	/// playing style per table type.
	/// </summary>
	public class ProfileCheckRaiseGrid : PlayingStyleGrid
	{
		private KeyedItems<HandTypes, CheckRaiseItem.CheckRaiseData> items = null;

		public ProfileCheckRaiseGrid() : base(ProfileSlowPlayGrid.ProfileSlowPlayGrid.HandTypeKeys, "string.profile.handtypes")
		{
			AddColumn("Number", typeof(int), StringTable.getString("string.profile.checkraisegrid.number"), 80, new DataGridTextBoxColumn());
		}

		public KeyedItems<HandTypes, CheckRaiseItem.CheckRaiseData> Items
		{
			get { return items; }
			set
			{
				items = value;
				SetItems(value);
			}
		}

		protected override PlayingStyle GetPlayingStyle(object item)
		{
			return ((CheckRaiseItem.CheckRaiseData)item).PlayingStyle;
		}

		protected override void FillRow(DataRow row, object item)
		{
			row[1] = ((CheckRaiseItem.CheckRaiseData)item).Number;
			base.FillRow(row, item);
		}

		/// <summary>
		/// Column 1 is the number.
		/// </summary>
		protected override void WriteCell(object item, DataColumn column, object value)
		{
			if (column.Ordinal == 1)
			{
				((CheckRaiseItem.CheckRaiseData)item).Number = (int)value;
			}
			else
			{
				base.WriteCell(item, column, value);
			}
		}
	}
}

/*
 * Edits a Bluffing object in a Windows Forms control: a max-players spinner, a bluffing condition
 * grid, and for preflop, flop and turn a bet-percentage combo box plus a max-opponents spinner.
 * Setting the Bluffing property pushes its values into the controls while isInSetData is true, and
 * each control handler writes its value straight back into that same object, raising
 * ControlDataModified only for edits made outside that load. Reading the property first copies the
 * grid's items back into the object. When the shared table type settings change, the grid is
 * rebuilt and refilled from the object, and Dispose drops that subscription.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using PokerProfile.Data;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.UI.StatusBox;
using PokerProfileBuilder.UI.ProfileBluffingConditionGrid;

namespace PokerProfileBuilder.UI
{
    public class ProfileBluffingView : System.Windows.Forms.UserControl
    {
        #region fields
        
        private PokerProfile.Data.Bluffing bluffing = null;
        /// <summary>
        /// True only while the Bluffing setter runs UpdateView; the handlers it sets off still
        /// write into bluffing but skip raising ControlDataModified, so loading data is not
        /// reported as an edit.
        /// </summary>
        private bool isInSetData = false;
        private System.Windows.Forms.Label labelMaxPlayers;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPlayers;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelFollowCaption;
        private System.Windows.Forms.Label labelPreflopBetting;
        private System.Windows.Forms.ComboBox comboBoxPreflopBetting;
        private System.Windows.Forms.Label labelPreflopBettingMaxOpponents;
        private System.Windows.Forms.NumericUpDown numericUpDownPreflopBetting;
        private System.Windows.Forms.NumericUpDown numericUpDownFlopBetting;
        private System.Windows.Forms.Label labelFlopBettingMaxOpponents;
        private System.Windows.Forms.ComboBox comboBoxFlopBetting;
        private System.Windows.Forms.Label labelFlopBetting;
        private System.Windows.Forms.NumericUpDown numericUpDownTurnBetting;
        private System.Windows.Forms.Label labelTurnBettingMaxOpponents;
        private System.Windows.Forms.ComboBox comboBoxTurnBetting;
        private System.Windows.Forms.Label labelTurnBetting;
        private System.Windows.Forms.Label label2;
        private PokerProfileBuilder.UI.ProfileBluffingConditionGrid.ProfileBluffingConditionGrid bluffingConditionGrid;

		private System.ComponentModel.Container components = null;
        
        #endregion

        #region constructors
        
        public ProfileBluffingView()
		{
			InitializeComponent();
            // Init must run after InitializeComponent, because it fills labels and combo boxes
            // that InitializeComponent creates.
            Init();
		}

        private void Init()
        {
            this.labelMaxPlayers.Text = StringTable.getString("string.profile.bluffingview.labelmaxplayers.text");
            this.labelFollowCaption.Text = StringTable.getString("string.profile.bluffingview.labelаollowсaption.text");
            this.labelPreflopBetting.Text = StringTable.getString("string.profile.bluffingview.labelpreflopbetting.text");
            this.labelFlopBetting.Text = StringTable.getString("string.profile.bluffingview.labelflopbetting.text");
            this.labelTurnBetting.Text = StringTable.getString("string.profile.bluffingview.labelturnbetting.text");
            this.labelPreflopBettingMaxOpponents.Text =
                StringTable.getString("string.profile.bluffingview.labelbettingmaxopponents.text");
            this.labelFlopBettingMaxOpponents.Text =
                StringTable.getString("string.profile.bluffingview.labelbettingmaxopponents.text");
            this.labelTurnBettingMaxOpponents.Text =
                StringTable.getString("string.profile.bluffingview.labelbettingmaxopponents.text");

            // Each combo box gets the same 21 shared decorators in order, so an item's index times
            // 5 equals its percentage, which UpdateView relies on.
            foreach (PercentageDecorator pd in PercentageDecorator.GetPercentagesList())
            {
                comboBoxPreflopBetting.Items.Add(pd);
                comboBoxFlopBetting.Items.Add(pd);
                comboBoxTurnBetting.Items.Add(pd);
            }

            // This subscribes to a static event, so the factory keeps this view reachable until
            // Dispose removes the handler.
            TableTypesSettingsFactory.TableTypeSettingsChanged += 
                new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);

            StatusBoxController.Instance.AutoProgressBarrier += 10;
        }
        #endregion

        #region events
        
        public event System.EventHandler ControlDataModified;
		#endregion
		
		#region properties
		
        public PokerProfile.Data.Bluffing Bluffing
        {
            get
            {
                    // Grid edits are copied into bluffing before it is returned; with a null
                    // bluffing nothing is copied and null is returned.
                    UpdateBluffingItems();
                    return bluffing;
            }
            set
            {
                // Setting null stores null and leaves the controls showing their previous values,
                // since UpdateView then does nothing.
                isInSetData = true;
                bluffing = value;
                UpdateView();
                isInSetData = false;
            }

        }
        #endregion
        
		#region methods
        
        /// <summary>
        /// Update view.
        /// </summary>
        private void UpdateView()
        {
            if (bluffing != null)
            {
                // Assigning a control value fires its handler, which writes the same value back
                // into bluffing. MaxPlayers must lie within the spinner's range of 0 to 9.
                this.numericUpDownMaxPlayers.Value = bluffing.MaxPlayers;
                
                // update preflop betting
                if (comboBoxPreflopBetting.Items.Count != 0)
                {
                    // A bet maps to an index by integer division: a Bet of 35 selects index 7,
                    // shown as "35%", and so does 37. If the index changes, the
                    // SelectedIndexChanged handler then stores the item's value, so 37 becomes 35.
                    // Bets from 0 to 104 give an index within the 21 items.
                    comboBoxPreflopBetting.SelectedIndex = bluffing.BettingItems[BettingAgainTypes.PreflopBetting].Bet / 5;
                }
                
                // update flop betting
                if (comboBoxFlopBetting.Items.Count != 0)
                {
                    comboBoxFlopBetting.SelectedIndex = bluffing.BettingItems[BettingAgainTypes.FlopBetting].Bet / 5;
                }
                
                // update turn betting
                if (comboBoxTurnBetting.Items.Count != 0)
                {
                    comboBoxTurnBetting.SelectedIndex = bluffing.BettingItems[BettingAgainTypes.TurnBetting].Bet / 5;
                }
                
                numericUpDownPreflopBetting.Value = bluffing.BettingItems[BettingAgainTypes.PreflopBetting].MaxOpponents;
                numericUpDownFlopBetting.Value = bluffing.BettingItems[BettingAgainTypes.FlopBetting].MaxOpponents;
                numericUpDownTurnBetting.Value = bluffing.BettingItems[BettingAgainTypes.TurnBetting].MaxOpponents;
                // The grid receives bluffing's own BluffingItems, the same reference
                // tableTypeSettings_Changed later hands to a rebuilt grid.
                bluffingConditionGrid.BluffingItems = bluffing.BluffingItems;
            }
        }
        
        /// <summary>
        /// Update bluffing items.
        /// </summary>
        private void UpdateBluffingItems()
        {
            // Each bluffing type except Unknown is copied by indexer from the grid's collection
            // into bluffing's. Nothing is copied if bluffing, the grid or either collection is
            // null.
            foreach (BluffingTypes bluffingType in Enum.GetValues(typeof(BluffingTypes)))
            {
                if (bluffingType != BluffingTypes.Unknown && 
                    bluffing != null && bluffing.BluffingItems != null && 
                    bluffingConditionGrid != null && bluffingConditionGrid.BluffingItems != null)
                {
                    bluffing.BluffingItems[bluffingType] = bluffingConditionGrid.BluffingItems[bluffingType];
                }
            }
        } 
        #endregion

        #region methods for class generally

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// A new delegate removes the handler that Init added, because delegates compare
				// equal when their target and method match.
				TableTypesSettingsFactory.TableTypeSettingsChanged -= 
					new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);
				if (components != null) 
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
            this.labelMaxPlayers = new System.Windows.Forms.Label();
            this.numericUpDownMaxPlayers = new System.Windows.Forms.NumericUpDown();
            this.bluffingConditionGrid = new PokerProfileBuilder.UI.ProfileBluffingConditionGrid.ProfileBluffingConditionGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFollowCaption = new System.Windows.Forms.Label();
            this.labelPreflopBetting = new System.Windows.Forms.Label();
            this.comboBoxPreflopBetting = new System.Windows.Forms.ComboBox();
            this.labelPreflopBettingMaxOpponents = new System.Windows.Forms.Label();
            this.numericUpDownPreflopBetting = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFlopBetting = new System.Windows.Forms.NumericUpDown();
            this.labelFlopBettingMaxOpponents = new System.Windows.Forms.Label();
            this.comboBoxFlopBetting = new System.Windows.Forms.ComboBox();
            this.labelFlopBetting = new System.Windows.Forms.Label();
            this.numericUpDownTurnBetting = new System.Windows.Forms.NumericUpDown();
            this.labelTurnBettingMaxOpponents = new System.Windows.Forms.Label();
            this.comboBoxTurnBetting = new System.Windows.Forms.ComboBox();
            this.labelTurnBetting = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPlayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreflopBetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlopBetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnBetting)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMaxPlayers
            // 
            this.labelMaxPlayers.Location = new System.Drawing.Point(8, 16);
            this.labelMaxPlayers.Name = "labelMaxPlayers";
            this.labelMaxPlayers.Size = new System.Drawing.Size(248, 23);
            this.labelMaxPlayers.TabIndex = 0;
            this.labelMaxPlayers.Text = "label1";
            // 
            // numericUpDownMaxPlayers
            // 
            this.numericUpDownMaxPlayers.Location = new System.Drawing.Point(264, 16);
            this.numericUpDownMaxPlayers.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownMaxPlayers.Name = "numericUpDownMaxPlayers";
            this.numericUpDownMaxPlayers.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownMaxPlayers.TabIndex = 1;
            this.numericUpDownMaxPlayers.ValueChanged += new System.EventHandler(this.numericUpDownMaxPlayers_ValueChanged);
            // 
            // bluffingConditionGrid
            // 
            this.bluffingConditionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bluffingConditionGrid.BluffingItems = null;
            this.bluffingConditionGrid.Location = new System.Drawing.Point(8, 72);
            this.bluffingConditionGrid.Name = "bluffingConditionGrid";
            this.bluffingConditionGrid.Size = new System.Drawing.Size(705, 195);
            this.bluffingConditionGrid.TabIndex = 2;
            this.bluffingConditionGrid.GridDataModified += new System.EventHandler(this.bluffingConditionGrid_GridDataModified);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(8, 280);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(704, 2);
            this.label1.TabIndex = 3;
            // 
            // labelFollowCaption
            // 
            this.labelFollowCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFollowCaption.Location = new System.Drawing.Point(8, 296);
            this.labelFollowCaption.Name = "labelFollowCaption";
            this.labelFollowCaption.Size = new System.Drawing.Size(384, 23);
            this.labelFollowCaption.TabIndex = 4;
            this.labelFollowCaption.Text = "label2";
            // 
            // labelPreflopBetting
            // 
            this.labelPreflopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPreflopBetting.Location = new System.Drawing.Point(8, 328);
            this.labelPreflopBetting.Name = "labelPreflopBetting";
            this.labelPreflopBetting.Size = new System.Drawing.Size(288, 23);
            this.labelPreflopBetting.TabIndex = 5;
            this.labelPreflopBetting.Text = "label2";
            // 
            // comboBoxPreflopBetting
            // 
            this.comboBoxPreflopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxPreflopBetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPreflopBetting.Location = new System.Drawing.Point(296, 328);
            this.comboBoxPreflopBetting.Name = "comboBoxPreflopBetting";
            this.comboBoxPreflopBetting.Size = new System.Drawing.Size(72, 21);
            this.comboBoxPreflopBetting.TabIndex = 6;
            this.comboBoxPreflopBetting.SelectedIndexChanged += new System.EventHandler(this.comboBoxPreflopBetting_SelectedIndexChanged);
            // 
            // labelPreflopBettingMaxOpponents
            // 
            this.labelPreflopBettingMaxOpponents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPreflopBettingMaxOpponents.Location = new System.Drawing.Point(496, 328);
            this.labelPreflopBettingMaxOpponents.Name = "labelPreflopBettingMaxOpponents";
            this.labelPreflopBettingMaxOpponents.Size = new System.Drawing.Size(128, 23);
            this.labelPreflopBettingMaxOpponents.TabIndex = 7;
            this.labelPreflopBettingMaxOpponents.Text = "label2";
            // 
            // numericUpDownPreflopBetting
            // 
            this.numericUpDownPreflopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownPreflopBetting.Location = new System.Drawing.Point(624, 328);
            this.numericUpDownPreflopBetting.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownPreflopBetting.Name = "numericUpDownPreflopBetting";
            this.numericUpDownPreflopBetting.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownPreflopBetting.TabIndex = 8;
            this.numericUpDownPreflopBetting.ValueChanged += new System.EventHandler(this.numericUpDownPreflopBetting_ValueChanged);
            // 
            // numericUpDownFlopBetting
            // 
            this.numericUpDownFlopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownFlopBetting.Location = new System.Drawing.Point(624, 368);
            this.numericUpDownFlopBetting.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownFlopBetting.Name = "numericUpDownFlopBetting";
            this.numericUpDownFlopBetting.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownFlopBetting.TabIndex = 12;
            this.numericUpDownFlopBetting.ValueChanged += new System.EventHandler(this.numericUpDownFlopBetting_ValueChanged);
            // 
            // labelFlopBettingMaxOpponents
            // 
            this.labelFlopBettingMaxOpponents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFlopBettingMaxOpponents.Location = new System.Drawing.Point(496, 368);
            this.labelFlopBettingMaxOpponents.Name = "labelFlopBettingMaxOpponents";
            this.labelFlopBettingMaxOpponents.Size = new System.Drawing.Size(128, 23);
            this.labelFlopBettingMaxOpponents.TabIndex = 11;
            this.labelFlopBettingMaxOpponents.Text = "label2";
            // 
            // comboBoxFlopBetting
            // 
            this.comboBoxFlopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxFlopBetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFlopBetting.Location = new System.Drawing.Point(296, 368);
            this.comboBoxFlopBetting.Name = "comboBoxFlopBetting";
            this.comboBoxFlopBetting.Size = new System.Drawing.Size(72, 21);
            this.comboBoxFlopBetting.TabIndex = 10;
            this.comboBoxFlopBetting.SelectedIndexChanged += new System.EventHandler(this.comboBoxFlopBetting_SelectedIndexChanged);
            // 
            // labelFlopBetting
            // 
            this.labelFlopBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFlopBetting.Location = new System.Drawing.Point(8, 368);
            this.labelFlopBetting.Name = "labelFlopBetting";
            this.labelFlopBetting.Size = new System.Drawing.Size(288, 23);
            this.labelFlopBetting.TabIndex = 9;
            this.labelFlopBetting.Text = "label2";
            // 
            // numericUpDownTurnBetting
            // 
            this.numericUpDownTurnBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownTurnBetting.Location = new System.Drawing.Point(624, 408);
            this.numericUpDownTurnBetting.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.numericUpDownTurnBetting.Name = "numericUpDownTurnBetting";
            this.numericUpDownTurnBetting.Size = new System.Drawing.Size(40, 20);
            this.numericUpDownTurnBetting.TabIndex = 16;
            this.numericUpDownTurnBetting.ValueChanged += new System.EventHandler(this.numericUpDownTurnBetting_ValueChanged);
            // 
            // labelTurnBettingMaxOpponents
            // 
            this.labelTurnBettingMaxOpponents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTurnBettingMaxOpponents.Location = new System.Drawing.Point(496, 408);
            this.labelTurnBettingMaxOpponents.Name = "labelTurnBettingMaxOpponents";
            this.labelTurnBettingMaxOpponents.Size = new System.Drawing.Size(128, 23);
            this.labelTurnBettingMaxOpponents.TabIndex = 15;
            this.labelTurnBettingMaxOpponents.Text = "label2";
            // 
            // comboBoxTurnBetting
            // 
            this.comboBoxTurnBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxTurnBetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTurnBetting.Location = new System.Drawing.Point(296, 408);
            this.comboBoxTurnBetting.Name = "comboBoxTurnBetting";
            this.comboBoxTurnBetting.Size = new System.Drawing.Size(72, 21);
            this.comboBoxTurnBetting.TabIndex = 14;
            this.comboBoxTurnBetting.SelectedIndexChanged += new System.EventHandler(this.comboBoxTurnBetting_SelectedIndexChanged);
            // 
            // labelTurnBetting
            // 
            this.labelTurnBetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelTurnBetting.Location = new System.Drawing.Point(8, 408);
            this.labelTurnBetting.Name = "labelTurnBetting";
            this.labelTurnBetting.Size = new System.Drawing.Size(288, 23);
            this.labelTurnBetting.TabIndex = 13;
            this.labelTurnBetting.Text = "label2";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Top)));
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(8, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(705, 2);
            this.label2.TabIndex = 17;
            // 
            // ProfileBluffingView
            // 
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownTurnBetting);
            this.Controls.Add(this.labelTurnBettingMaxOpponents);
            this.Controls.Add(this.comboBoxTurnBetting);
            this.Controls.Add(this.labelTurnBetting);
            this.Controls.Add(this.numericUpDownFlopBetting);
            this.Controls.Add(this.labelFlopBettingMaxOpponents);
            this.Controls.Add(this.comboBoxFlopBetting);
            this.Controls.Add(this.labelFlopBetting);
            this.Controls.Add(this.numericUpDownPreflopBetting);
            this.Controls.Add(this.labelPreflopBettingMaxOpponents);
            this.Controls.Add(this.comboBoxPreflopBetting);
            this.Controls.Add(this.labelPreflopBetting);
            this.Controls.Add(this.labelFollowCaption);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bluffingConditionGrid);
            this.Controls.Add(this.numericUpDownMaxPlayers);
            this.Controls.Add(this.labelMaxPlayers);
            this.Name = "ProfileBluffingView";
            this.Size = new System.Drawing.Size(720, 450);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPlayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreflopBetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFlopBetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnBetting)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void numericUpDownMaxPlayers_ValueChanged(object sender, System.EventArgs e)
        {
            // The value is stored even while the setter loads data; only the notification depends
            // on isInSetData.
            bluffing.MaxPlayers = (int)numericUpDownMaxPlayers.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void comboBoxPreflopBetting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PercentageDecorator pd = (PercentageDecorator) comboBoxPreflopBetting.SelectedItem;
            // SelectedItem is one of the shared PercentageDecorator objects, so Bet receives a
            // multiple of 5 from 0 to 100.
            bluffing.BettingItems[BettingAgainTypes.PreflopBetting].Bet = pd.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void comboBoxFlopBetting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PercentageDecorator pd = (PercentageDecorator) comboBoxFlopBetting.SelectedItem;
            bluffing.BettingItems[BettingAgainTypes.FlopBetting].Bet = pd.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void comboBoxTurnBetting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            PercentageDecorator pd = (PercentageDecorator) comboBoxTurnBetting.SelectedItem;
            bluffing.BettingItems[BettingAgainTypes.TurnBetting].Bet = pd.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void numericUpDownPreflopBetting_ValueChanged(object sender, System.EventArgs e)
        {
            bluffing.BettingItems[BettingAgainTypes.PreflopBetting].MaxOpponents = (int)numericUpDownPreflopBetting.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void numericUpDownFlopBetting_ValueChanged(object sender, System.EventArgs e)
        {
            bluffing.BettingItems[BettingAgainTypes.FlopBetting].MaxOpponents = (int)numericUpDownFlopBetting.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void numericUpDownTurnBetting_ValueChanged(object sender, System.EventArgs e)
        {
            bluffing.BettingItems[BettingAgainTypes.TurnBetting].MaxOpponents = (int)numericUpDownTurnBetting.Value;
            if (!isInSetData)
            {
                this.OnControlDataModified(new System.EventArgs());
            }
        }

        private void tableTypeSettings_Changed(object sender, EventArgs e)
        {
            // recreate bluffingConditionGrid
            if (bluffing != null)
            {
                // The current size is kept because anchoring on all four sides stretches the grid
                // with this control, so its size may differ from the designer's 705 by 195.
                Size sizeBluffingGrid = this.bluffingConditionGrid.Size;
                // The old grid's items are saved into bluffing before that grid is disposed, so
                // edits made in it are not lost.
                UpdateBluffingItems();
                this.Controls.Remove(bluffingConditionGrid);
                this.bluffingConditionGrid.Dispose();
                this.bluffingConditionGrid = new ProfileBluffingConditionGrid.ProfileBluffingConditionGrid();
                this.bluffingConditionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
                this.bluffingConditionGrid.BluffingItems = null;
                this.bluffingConditionGrid.Location = new System.Drawing.Point(8, 72);
                this.bluffingConditionGrid.Name = "bluffingConditionGrid";
                this.bluffingConditionGrid.Size = sizeBluffingGrid;
                this.bluffingConditionGrid.TabIndex = 2;
                // The new instance needs its own handler, since the old one was attached only to
                // the disposed grid.
                this.bluffingConditionGrid.GridDataModified += new System.EventHandler(this.bluffingConditionGrid_GridDataModified);
                this.Controls.Add(this.bluffingConditionGrid);
                // Items are assigned after the grid joins Controls, refilling it from bluffing.
                this.bluffingConditionGrid.BluffingItems = bluffing.BluffingItems;
            }
        }

        #region event invokers
        protected virtual void OnControlDataModified(System.EventArgs e)
        {
            // The event is raised only when a handler is attached.
            if (ControlDataModified != null)
            {
                ControlDataModified(this, e);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one does not check isInSetData, so grid changes are
        /// always forwarded.
        /// </summary>
        private void bluffingConditionGrid_GridDataModified(object sender, System.EventArgs e)
        {
            this.OnControlDataModified(new System.EventArgs());
        }
        #endregion

	}
}

/*
 * Edits river rules through a situation grid of hand groups and an action grid, reusing the flop
 * grid types. The situation grid is filled from HandGroupsProvider's river hand groups when there
 * are any, and the action grid edits the ActionRule stored under the selected group's Id in
 * RiverRules.Items. A row change saves the action grid's rule for the row being left before
 * loading the new one, and reading RiverRules saves the current row first. Seven card views show
 * the group's example cards. Grid edits, preset fill buttons and the copy dialog raise
 * ControlDataModified.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using PokerProfile.Data;
using PokerProfile.Data.Cards;
using PokerProfile.Data.HandGroups;

using PokerProfileBuilder.UI.StatusBox;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.Config;

using PokerProfileBuilder.UI.ButtonsGroup;

using PokerProfileBuilder.UI.ProfileFlopSituationGrid;
using PokerProfileBuilder.UI.ProfileFlopActionGrid;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Summary description for ProfileRiverView.
	/// </summary>
	public class ProfileRiverView : System.Windows.Forms.UserControl
	{
		private PokerProfileBuilder.UI.ProfileFlopActionGrid.ProfileFlopActionGrid actionGrid;
		private PokerProfileBuilder.UI.ProfileFlopSituationGrid.ProfileFlopSituationGrid situationGrid;
		private CardView cardView6;
		private CardView cardView5;
		private CardView cardView4;
		private CardView cardView3;
		private CardView cardView2;
		private CardView cardView1;
		private System.Windows.Forms.Label labelExample;
		private CardView cardView7;
		private bool isFourColorDeck = false;
		private System.Windows.Forms.Label label1;
		private PokerProfileBuilder.UI.ButtonsGroup.ButtonsGroup buttonsGroup;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Events
		public event System.EventHandler ControlDataModified = null; 
		#endregion
		#region Public properties

		public bool IsFourColorDeck
		{
			get
			{
				return isFourColorDeck;
			}
			set
			{
				// Switches all seven example card views together.
				isFourColorDeck = value;
				if (isFourColorDeck)
				{
					cardView1.Type = CardView.PictureType.SmallFourColorDeck;
					cardView2.Type = CardView.PictureType.SmallFourColorDeck;
					cardView3.Type = CardView.PictureType.SmallFourColorDeck;
					cardView4.Type = CardView.PictureType.SmallFourColorDeck;
					cardView5.Type = CardView.PictureType.SmallFourColorDeck;
					cardView6.Type = CardView.PictureType.SmallFourColorDeck;
					cardView7.Type = CardView.PictureType.SmallFourColorDeck;
				}
				else
				{
					cardView1.Type = CardView.PictureType.Small;
					cardView2.Type = CardView.PictureType.Small;
					cardView3.Type = CardView.PictureType.Small;
					cardView4.Type = CardView.PictureType.Small;
					cardView5.Type = CardView.PictureType.Small;
					cardView6.Type = CardView.PictureType.Small;
					cardView7.Type = CardView.PictureType.Small;
				}
			}
		}

		public PokerProfile.Data.RiverRules RiverRules
		{
			get
			{
				// Saves the current row's rule first so the returned rules include edits to the
				// selected group.
				UpdateRiverRules(situationGrid.CurrentRowIndex);
				return riverRules;
			}
			set
			{
				riverRules = value;

				// Loads the current group's rule into the action grid; with no current group
				// nothing changes, and the grid's previous rule is saved into neither rules
				// object.
				OnHandGroupChanged(situationGrid.CurrentRowIndex);
			}
		}
		#endregion
		#region Data
		private PokerProfile.Data.RiverRules riverRules = null;
		#endregion

		public ProfileRiverView()
		{
			InitializeComponent();

			Init();
		}
		private void Init()
		{
			// When the provider has no river groups, the grid keeps the hand groups it was created
			// with.
			if (HandGroupsProvider.Instance.RiverHandGroups != null)
			{
				situationGrid.HandGroups = HandGroupsProvider.Instance.RiverHandGroups;
			}

			IsFourColorDeck = UserConfig.Instance.IsFourColorDeck;

			buttonsGroup.Round = new PokerProfile.Data.Round(PokerProfile.Data.RoundTypes.River);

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
			this.actionGrid = new PokerProfileBuilder.UI.ProfileFlopActionGrid.ProfileFlopActionGrid();
			this.situationGrid = new PokerProfileBuilder.UI.ProfileFlopSituationGrid.ProfileFlopSituationGrid();
			this.cardView6 = new CardView();
			this.cardView5 = new CardView();
			this.cardView4 = new CardView();
			this.cardView3 = new CardView();
			this.cardView2 = new CardView();
			this.cardView1 = new CardView();
			this.labelExample = new System.Windows.Forms.Label();
			this.cardView7 = new CardView();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonsGroup = new PokerProfileBuilder.UI.ButtonsGroup.ButtonsGroup();
			this.SuspendLayout();
			// 
			// actionGrid
			// 
			this.actionGrid.ActionRule = null;
			this.actionGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.actionGrid.Location = new System.Drawing.Point(8, 360);
			this.actionGrid.Name = "actionGrid";
			this.actionGrid.Size = new System.Drawing.Size(705, 122);
			this.actionGrid.TabIndex = 30;
			this.actionGrid.GridDataModified += new System.EventHandler(this.actionGrid_GridDataModified);
			// 
			// situationGrid
			// 
			this.situationGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.situationGrid.Location = new System.Drawing.Point(8, 136);
			this.situationGrid.Name = "situationGrid";
			this.situationGrid.Size = new System.Drawing.Size(705, 216);
			this.situationGrid.TabIndex = 29;
			this.situationGrid.CurrentRowChanged += new PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventHandler(this.situationGrid_CurrentRowChanged);
			// 
			// cardView6
			// 
			this.cardView6.Card = null;
			this.cardView6.Location = new System.Drawing.Point(408, 16);
			this.cardView6.Name = "cardView6";
			this.cardView6.Size = new System.Drawing.Size(36, 50);
			this.cardView6.TabIndex = 28;
			this.cardView6.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView5
			// 
			this.cardView5.Card = null;
			this.cardView5.Location = new System.Drawing.Point(352, 16);
			this.cardView5.Name = "cardView5";
			this.cardView5.Size = new System.Drawing.Size(36, 50);
			this.cardView5.TabIndex = 27;
			this.cardView5.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView4
			// 
			this.cardView4.Card = null;
			this.cardView4.Location = new System.Drawing.Point(296, 16);
			this.cardView4.Name = "cardView4";
			this.cardView4.Size = new System.Drawing.Size(36, 50);
			this.cardView4.TabIndex = 26;
			this.cardView4.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView3
			// 
			this.cardView3.Card = null;
			this.cardView3.Location = new System.Drawing.Point(240, 16);
			this.cardView3.Name = "cardView3";
			this.cardView3.Size = new System.Drawing.Size(36, 50);
			this.cardView3.TabIndex = 25;
			this.cardView3.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView2
			// 
			this.cardView2.Card = null;
			this.cardView2.Location = new System.Drawing.Point(152, 16);
			this.cardView2.Name = "cardView2";
			this.cardView2.Size = new System.Drawing.Size(36, 50);
			this.cardView2.TabIndex = 24;
			this.cardView2.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView1
			// 
			this.cardView1.Card = null;
			this.cardView1.Location = new System.Drawing.Point(96, 16);
			this.cardView1.Name = "cardView1";
			this.cardView1.Size = new System.Drawing.Size(36, 50);
			this.cardView1.TabIndex = 23;
			this.cardView1.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// labelExample
			// 
			this.labelExample.Location = new System.Drawing.Point(16, 16);
			this.labelExample.Name = "labelExample";
			this.labelExample.Size = new System.Drawing.Size(56, 23);
			this.labelExample.TabIndex = 22;
			this.labelExample.Text = "Example:";
			// 
			// cardView7
			// 
			this.cardView7.Card = null;
			this.cardView7.Location = new System.Drawing.Point(464, 16);
			this.cardView7.Name = "cardView7";
			this.cardView7.Size = new System.Drawing.Size(36, 50);
			this.cardView7.TabIndex = 31;
			this.cardView7.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(8, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(705, 2);
			this.label1.TabIndex = 32;
			// 
			// buttonsGroup
			// 
			this.buttonsGroup.Location = new System.Drawing.Point(8, 88);
			this.buttonsGroup.Name = "buttonsGroup";
			this.buttonsGroup.Round = null;
			this.buttonsGroup.Size = new System.Drawing.Size(712, 40);
			this.buttonsGroup.TabIndex = 33;
			this.buttonsGroup.FillButtonClick += new PokerProfileBuilder.UI.ButtonsGroup.FillButtonClickEventHandler(this.buttonsGroup_FillButtonClick);
			this.buttonsGroup.CopyButtonClick += new System.EventHandler(this.buttonsGroup_CopyButtonClick);
			// 
			// ProfileRiverView
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonsGroup,
																		  this.cardView7,
																		  this.actionGrid,
																		  this.situationGrid,
																		  this.cardView6,
																		  this.cardView5,
																		  this.cardView4,
																		  this.cardView3,
																		  this.cardView2,
																		  this.cardView1,
																		  this.labelExample,
																		  this.label1});
			this.Name = "ProfileRiverView";
			this.Size = new System.Drawing.Size(720, 490);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Stores the action grid's rule under the Id of the hand group in row nIndex. It is
		/// skipped when the rules are null, the row is not a ProfileFlopSituationGridRow, or the
		/// row has no group.
		/// </summary>
		private void UpdateRiverRules(int nIndex)
		{
			ProfileFlopSituationGridRow situationGridRow = situationGrid.Rows[nIndex] as ProfileFlopSituationGridRow;

			if (riverRules != null && situationGridRow != null && situationGridRow.HandGroup != null)
			{
				riverRules.Items.SetValue(situationGridRow.HandGroup.Id, actionGrid.ActionRule);
			}
		}
		private void OnHandGroupChanged(int nHandGroupIndex)
		{
			HandGroup handGroup = situationGrid.CurrentHandGroup;
			// A null group leaves the cards and the action grid as they were.
			if (handGroup != null)
			{
				// Example is read in pairs, face then suit, over fourteen entries: indexes 0 and 1
				// give cardView1, and 12 and 13 give cardView7. The first two cards sit at x 96
				// and 152, set apart from the other five, which run from 240 to 464.
				cardView1.Card = new Card(Face.GetFace(handGroup.Example[0]), Suit.GetSuit(handGroup.Example[1]));
				cardView2.Card = new Card(Face.GetFace(handGroup.Example[2]), Suit.GetSuit(handGroup.Example[3]));
				cardView3.Card = new Card(Face.GetFace(handGroup.Example[4]), Suit.GetSuit(handGroup.Example[5]));
				cardView4.Card = new Card(Face.GetFace(handGroup.Example[6]), Suit.GetSuit(handGroup.Example[7]));
				cardView5.Card = new Card(Face.GetFace(handGroup.Example[8]), Suit.GetSuit(handGroup.Example[9]));
				cardView6.Card = new Card(Face.GetFace(handGroup.Example[10]), Suit.GetSuit(handGroup.Example[11]));
				cardView7.Card = new Card(Face.GetFace(handGroup.Example[12]), Suit.GetSuit(handGroup.Example[13]));

				if (riverRules != null)
				{
					actionGrid.ActionRule = riverRules.Items.GetValue(handGroup.Id);
				}
			}
		}
		private void situationGrid_CurrentRowChanged(object sender, PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventArgs e)
		{
			// Save before load: OnHandGroupChanged overwrites the action grid's rule, so reversing
			// these would store the new group's rule under the old group's Id.
			UpdateRiverRules(e.OldRowNumber);

			OnHandGroupChanged(e.NewRowNumber);
		}

		/// <summary>
		/// Uses the river preset set; missing settings or a missing button at ButtonIndex change
		/// nothing and raise no event. The grid is given a clone rather than the preset's own rule
		/// object.
		/// </summary>
		private void buttonsGroup_FillButtonClick(object sender, PokerProfileBuilder.UI.ButtonsGroup.FillButtonClickEventArgs e)
		{
			PokerProfileBuilder.Config.ButtonsGroup.ButtonsGroupSettings buttonsGroupSettings = 
				PokerProfileBuilder.Config.ButtonsGroup.ButtonsGroupSettingsFileAdapter.Instance.Settings;

			if (buttonsGroupSettings != null)
			{
				PokerProfileBuilder.Config.ButtonsGroup.ButtonSettings buttonSettings = 
					buttonsGroupSettings.RiverButtonSetSettings.Items.GetValue(e.ButtonIndex);

				if (buttonSettings != null)
				{
					actionGrid.ActionRule = buttonSettings.ActionRule.Clone() as PokerProfile.Data.ActionRule;

					OnControlDataModified(new System.EventArgs());
				}
			}
		}

		private void buttonsGroup_CopyButtonClick(object sender, System.EventArgs e)
		{
			// The river view uses the flop copy form and sets its Round to River before showing
			// it.
			CopyFlopActionRuleForm copyActionRuleForm = new CopyFlopActionRuleForm();

			copyActionRuleForm.Round = new PokerProfile.Data.Round(PokerProfile.Data.RoundTypes.River);

			if (DialogResult.OK == copyActionRuleForm.ShowDialog())
			{
				actionGrid.ActionRule = copyActionRuleForm.ActionRule.Clone() as PokerProfile.Data.ActionRule;

				OnControlDataModified(new System.EventArgs());
			}
			// Disposed whether or not OK was chosen, since a form shown with ShowDialog is not
			// disposed when closed.
			copyActionRuleForm.Dispose();
		}

		private void actionGrid_GridDataModified(object sender, System.EventArgs e)
		{
			// Action grid edits are reported as data changes of this whole view.
			OnControlDataModified(new System.EventArgs());
		}
		#region Event handling

		protected virtual void OnControlDataModified(System.EventArgs e) 
		{
			if (ControlDataModified != null)
			{
				ControlDataModified(this, e);
			}
		}
		#endregion
	}
}

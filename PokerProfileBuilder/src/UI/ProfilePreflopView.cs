/*
 * Edits preflop rules: the situation grid selects a hand group, and the action grid shows and
 * edits the ActionRule stored under that group's Id in PreFlopRules.Items. When the selected row
 * changes, the action grid's rule is saved under the old row's group before the new group's rule
 * is loaded. Reading PreFlopRules saves the current row the same way first. Two card views show an
 * example hand, and action grid edits, preset fill buttons and the copy dialog raise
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
using PokerProfileBuilder.UI.ProfilePreflopSituationGrid;
using PokerProfileBuilder.UI.ProfilePreflopActionGrid;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Summary description for ProfilePreflopView.
	/// </summary>
	public class ProfilePreflopView : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label labelExample;
		private CardView cardView1;
		private CardView cardView2;
		private PokerProfileBuilder.UI.ProfilePreflopSituationGrid.ProfilePreflopSituationGrid situationGrid;
		private PokerProfileBuilder.UI.ProfilePreflopActionGrid.ProfilePreflopActionGrid actionGrid;
		private System.Windows.Forms.Label label1;
		private bool isFourColorDeck = false;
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
				// Switches both example card views between the small four-color and the small
				// picture types.
				isFourColorDeck = value;
				if (isFourColorDeck)
				{
					cardView1.Type = CardView.PictureType.SmallFourColorDeck;
					cardView2.Type = CardView.PictureType.SmallFourColorDeck;
				}
				else
				{
					cardView1.Type = CardView.PictureType.Small;
					cardView2.Type = CardView.PictureType.Small;
				}
			}
		}

		public PokerProfile.Data.PreFlopRules PreFlopRules
		{
			get
			{
				// Saves the selected row's edits first; without this, changes to the current
				// group's rule would be missing from the returned rules.
				UpdatePreflopRules(situationGrid.CurrentRowIndex);
				return preFlopRules;
			}
			set
			{
				preFlopRules = value;

				// Loads the current group's rule from the new rules into the action grid; the
				// grid's previous rule is saved into neither rules object.
				OnHandGroupChanged(situationGrid.CurrentRowIndex);
			}
		}
		#endregion
		#region Data
		private PokerProfile.Data.PreFlopRules preFlopRules = null;
		#endregion

		public ProfilePreflopView()
		{
			InitializeComponent();

			Init();
		}
		private void Init()
		{
			labelExample.Text = StringTable.getString("string.profile.preflopview.example");

			// Read once at construction; a later config change takes effect here only by setting
			// IsFourColorDeck.
			IsFourColorDeck = UserConfig.Instance.IsFourColorDeck;

			buttonsGroup.Round = new PokerProfile.Data.Round(PokerProfile.Data.RoundTypes.PreFlop);
			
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
			this.labelExample = new System.Windows.Forms.Label();
			this.cardView1 = new CardView();
			this.cardView2 = new CardView();
			this.situationGrid = new PokerProfileBuilder.UI.ProfilePreflopSituationGrid.ProfilePreflopSituationGrid();
			this.actionGrid = new PokerProfileBuilder.UI.ProfilePreflopActionGrid.ProfilePreflopActionGrid();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonsGroup = new PokerProfileBuilder.UI.ButtonsGroup.ButtonsGroup();
			this.SuspendLayout();
			// 
			// labelExample
			// 
			this.labelExample.Location = new System.Drawing.Point(16, 16);
			this.labelExample.Name = "labelExample";
			this.labelExample.Size = new System.Drawing.Size(56, 23);
			this.labelExample.TabIndex = 4;
			this.labelExample.Text = "Example:";
			// 
			// cardView1
			// 
			this.cardView1.Card = null;
			this.cardView1.Location = new System.Drawing.Point(96, 16);
			this.cardView1.Name = "cardView1";
			this.cardView1.Size = new System.Drawing.Size(36, 50);
			this.cardView1.TabIndex = 5;
			this.cardView1.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// cardView2
			// 
			this.cardView2.Card = null;
			this.cardView2.Location = new System.Drawing.Point(152, 16);
			this.cardView2.Name = "cardView2";
			this.cardView2.Size = new System.Drawing.Size(36, 50);
			this.cardView2.TabIndex = 6;
			this.cardView2.Type = PokerProfileBuilder.UI.CardView.PictureType.Small;
			// 
			// situationGrid
			// 
			this.situationGrid.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.situationGrid.Location = new System.Drawing.Point(8, 136);
			this.situationGrid.Name = "situationGrid";
			this.situationGrid.Size = new System.Drawing.Size(705, 176);
			this.situationGrid.TabIndex = 7;
			this.situationGrid.CurrentRowChanged += new PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventHandler(this.situationGrid_CurrentRowChanged);
			// 
			// actionGrid
			// 
			this.actionGrid.ActionRule = null;
			this.actionGrid.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.actionGrid.Location = new System.Drawing.Point(8, 320);
			this.actionGrid.Name = "actionGrid";
			this.actionGrid.Size = new System.Drawing.Size(705, 162);
			this.actionGrid.TabIndex = 8;
			this.actionGrid.GridDataModified += new System.EventHandler(this.actionGrid_GridDataModified);
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(8, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(704, 3);
			this.label1.TabIndex = 16;
			// 
			// buttonsGroup
			// 
			this.buttonsGroup.Location = new System.Drawing.Point(8, 88);
			this.buttonsGroup.Name = "buttonsGroup";
			this.buttonsGroup.Round = null;
			this.buttonsGroup.Size = new System.Drawing.Size(728, 40);
			this.buttonsGroup.TabIndex = 17;
			this.buttonsGroup.FillButtonClick += new PokerProfileBuilder.UI.ButtonsGroup.FillButtonClickEventHandler(this.buttonsGroup_FillButtonClick);
			this.buttonsGroup.CopyButtonClick += new System.EventHandler(this.buttonsGroup_CopyButtonClick);
			// 
			// ProfilePreflopView
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonsGroup,
																		  this.actionGrid,
																		  this.situationGrid,
																		  this.cardView2,
																		  this.cardView1,
																		  this.labelExample,
																		  this.label1});
			this.Name = "ProfilePreflopView";
			this.Size = new System.Drawing.Size(720, 490);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Stores the action grid's current rule under the Id of the hand group in row nIndex. It
		/// does nothing when the rules are null, the row is not a ProfilePreflopSituationGridRow,
		/// or the row has no hand group.
		/// </summary>
		private void UpdatePreflopRules(int nIndex)
		{
			ProfilePreflopSituationGridRow situationGridRow = situationGrid.Rows[nIndex] as ProfilePreflopSituationGridRow;
			if (preFlopRules != null && situationGridRow != null && situationGridRow.HandGroup != null)
			{
				preFlopRules.Items.SetValue(situationGridRow.HandGroup.Id, actionGrid.ActionRule);
			}
		}
		private void situationGrid_CurrentRowChanged(object sender, PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventArgs e)
		{
			// Order matters: OnHandGroupChanged replaces the action grid's rule, so saving
			// afterwards would file the new group's rule under the old group's Id.
			UpdatePreflopRules(e.OldRowNumber);

			OnHandGroupChanged(e.NewRowNumber);
		}
		private void OnHandGroupChanged(int nHandGroupIndex)
		{
			PreFlopHandGroup handGroup = situationGrid.CurrentHandGroup;

			// The first card is always a diamond, and the second is a diamond for a Suited group
			// and a spade for any other type, so the pair shows as diamond-diamond or
			// diamond-spade.
			cardView1.Card = new Card(Face.GetFace(handGroup.FirstFace), Suit.Diamonds);
			cardView2.Card = new Card(Face.GetFace(handGroup.SecondFace), 
				(handGroup.Type == PreFlopHandGroup.GroupType.Suited ? Suit.Diamonds : Suit.Spades)
				);
				
			if (preFlopRules != null)
			{
				actionGrid.ActionRule = preFlopRules.Items.GetValue(handGroup.Id);
			}
		}

		/// <summary>
		/// Looks up the preflop preset at ButtonIndex; if the settings or that button are missing,
		/// nothing changes and no event is raised. The grid is given a clone, not the preset's own
		/// rule object.
		/// </summary>
		private void buttonsGroup_FillButtonClick(object sender, PokerProfileBuilder.UI.ButtonsGroup.FillButtonClickEventArgs e)
		{
			PokerProfileBuilder.Config.ButtonsGroup.ButtonsGroupSettings buttonsGroupSettings = 
				PokerProfileBuilder.Config.ButtonsGroup.ButtonsGroupSettingsFileAdapter.Instance.Settings;

			if (buttonsGroupSettings != null)
			{
				PokerProfileBuilder.Config.ButtonsGroup.ButtonSettings buttonSettings = 
					buttonsGroupSettings.PreflopButtonSetSettings.Items.GetValue(e.ButtonIndex);

				if (buttonSettings != null)
				{
					actionGrid.ActionRule = buttonSettings.ActionRule.Clone() as PokerProfile.Data.ActionRule;

					OnControlDataModified(new System.EventArgs());
				}
			}
		}

		private void buttonsGroup_CopyButtonClick(object sender, System.EventArgs e)
		{
			CopyPreflopActionRuleForm copyActionRuleForm = new CopyPreflopActionRuleForm();

			// Only OK replaces the rule and raises the event. The form is disposed after either
			// result, since a form shown with ShowDialog is not disposed when it closes.
			if (DialogResult.OK == copyActionRuleForm.ShowDialog())
			{
				actionGrid.ActionRule = copyActionRuleForm.ActionRule.Clone() as PokerProfile.Data.ActionRule;

				OnControlDataModified(new System.EventArgs());
			}
			copyActionRuleForm.Dispose();
		}

		private void actionGrid_GridDataModified(object sender, System.EventArgs e)
		{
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

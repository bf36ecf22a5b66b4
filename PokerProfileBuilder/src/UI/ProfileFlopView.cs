/*
 * Shows and edits the flop rules. The situation grid lists the flop hand groups, and choosing a
 * row loads that group's ActionRule from flopRules into the action grid and shows the group's five
 * example cards. The action grid edits the rule object it is given. A rule replaced by a preset or
 * Copy button lives only in the grid until it is stored under the hand group Id, which happens
 * when the row changes or FlopRules is read. ControlDataModified passes every change on to the
 * owner.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PokerProfile.Data;
using PokerProfile.Data.Cards;
using PokerProfile.Data.HandGroups;
using PokerProfileBuilder.Config;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.UI.ProfileFlopActionGrid;
using PokerProfileBuilder.UI.ProfileFlopSituationGrid;
using PokerProfileBuilder.UI.ButtonsGroup;
using PokerProfileBuilder.UI.StatusBox;
using PokerProfileBuilder.Config.ButtonsGroup;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// The Flop tab: the flop hand groups, the chosen group's rule, and preset and Copy buttons.
	/// </summary>
  public class ProfileFlopView : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Raised for grid edits, fill and copy actions, and not when FlopRules is assigned.
    /// </summary>
    public event EventHandler ControlDataModified;

    private CardView cardView5;
    private CardView cardView4;
    private CardView cardView3;
    private CardView cardView2;
    private CardView cardView1;
    private System.Windows.Forms.Label labelExample;
    private PokerProfileBuilder.UI.ProfileFlopActionGrid.ProfileFlopActionGrid actionGrid;
    private PokerProfileBuilder.UI.ProfileFlopSituationGrid.ProfileFlopSituationGrid situationGrid;
    private System.Windows.Forms.Label label1;
    private PokerProfileBuilder.UI.ButtonsGroup.ButtonsGroup buttonsGroup;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    private bool isFourColorDeck = false;

    /// <summary>
    /// The setter switches all five example cards between the two small picture types.
    /// </summary>
    public bool IsFourColorDeck
    {
      get { return this.isFourColorDeck; }
      set
      {
        this.isFourColorDeck = value;

        if (this.isFourColorDeck == true)
        {
          this.cardView1.Type = CardView.PictureType.SmallFourColorDeck;
          this.cardView2.Type = CardView.PictureType.SmallFourColorDeck;
          this.cardView3.Type = CardView.PictureType.SmallFourColorDeck;
          this.cardView4.Type = CardView.PictureType.SmallFourColorDeck;
          this.cardView5.Type = CardView.PictureType.SmallFourColorDeck;
        }
        else
        {
          this.cardView1.Type = CardView.PictureType.Small;
          this.cardView2.Type = CardView.PictureType.Small;
          this.cardView3.Type = CardView.PictureType.Small;
          this.cardView4.Type = CardView.PictureType.Small;
          this.cardView5.Type = CardView.PictureType.Small;
        }
      }
    }
    /// <summary>
    /// Maps hand group Id to ActionRule; the current row's rule in actionGrid may be newer than the
    /// entry here until UpdateFlopRules runs.
    /// </summary>
    private FlopRules flopRules = null;
    public FlopRules FlopRules
    {
      get
      {
        // Writes the grid's rule back first, so a preset or copied rule of the current row is
        // included in what the caller gets.
        this.UpdateFlopRules(this.situationGrid.CurrentRowIndex);

        return this.flopRules;
      }
      set
      {
        this.flopRules = value;

        // Shows the current row's rule from the new rules without first writing the grid's rule
        // into them.
        this.OnHandGroupChanged(this.situationGrid.CurrentRowIndex);
      }
    }
    public ProfileFlopView()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      Init();
    }
    /// <summary>
    /// Hand groups are assigned only when the provider has flop groups. The button group is bound
    /// to the flop round.
    /// </summary>
    private void Init()
    {
      // Without flop groups from the provider the situation grid gets no rows.
      if (HandGroupsProvider.Instance.FlopHandGroups != null)
      {
        situationGrid.HandGroups = HandGroupsProvider.Instance.FlopHandGroups;
      }

      IsFourColorDeck = UserConfig.Instance.IsFourColorDeck;
      buttonsGroup.Round = new Round(RoundTypes.Flop);

      // Each view built raises the start-up progress barrier by 10, so the bar advances as the
      // views are constructed.
      StatusBoxController.Instance.AutoProgressBarrier += 10;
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

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.cardView5 = new CardView();
      this.cardView4 = new CardView();
      this.cardView3 = new CardView();
      this.cardView2 = new CardView();
      this.cardView1 = new CardView();
      this.labelExample = new System.Windows.Forms.Label();
      this.actionGrid = new PokerProfileBuilder.UI.ProfileFlopActionGrid.ProfileFlopActionGrid();
      this.situationGrid = new PokerProfileBuilder.UI.ProfileFlopSituationGrid.ProfileFlopSituationGrid();
      this.label1 = new System.Windows.Forms.Label();
      this.buttonsGroup = new PokerProfileBuilder.UI.ButtonsGroup.ButtonsGroup();
      this.SuspendLayout();
      // 
      // cardView5
      // 
      this.cardView5.Card = null;
      this.cardView5.Location = new System.Drawing.Point(352, 16);
      this.cardView5.Name = "cardView5";
      this.cardView5.Size = new System.Drawing.Size(36, 50);
      this.cardView5.TabIndex = 18;
      this.cardView5.Type = CardView.PictureType.Small;
      // 
      // cardView4
      // 
      this.cardView4.Card = null;
      this.cardView4.Location = new System.Drawing.Point(296, 16);
      this.cardView4.Name = "cardView4";
      this.cardView4.Size = new System.Drawing.Size(36, 50);
      this.cardView4.TabIndex = 17;
      this.cardView4.Type = CardView.PictureType.Small;
      // 
      // cardView3
      // 
      this.cardView3.Card = null;
      this.cardView3.Location = new System.Drawing.Point(240, 16);
      this.cardView3.Name = "cardView3";
      this.cardView3.Size = new System.Drawing.Size(36, 50);
      this.cardView3.TabIndex = 16;
      this.cardView3.Type = CardView.PictureType.Small;
      // 
      // cardView2
      // 
      this.cardView2.Card = null;
      this.cardView2.Location = new System.Drawing.Point(152, 16);
      this.cardView2.Name = "cardView2";
      this.cardView2.Size = new System.Drawing.Size(36, 50);
      this.cardView2.TabIndex = 15;
      this.cardView2.Type = CardView.PictureType.Small;
      // 
      // cardView1
      // 
      this.cardView1.Card = null;
      this.cardView1.Location = new System.Drawing.Point(96, 16);
      this.cardView1.Name = "cardView1";
      this.cardView1.Size = new System.Drawing.Size(36, 50);
      this.cardView1.TabIndex = 14;
      this.cardView1.Type = CardView.PictureType.Small;
      // 
      // labelExample
      // 
      this.labelExample.Location = new System.Drawing.Point(16, 16);
      this.labelExample.Name = "labelExample";
      this.labelExample.Size = new System.Drawing.Size(56, 23);
      this.labelExample.TabIndex = 13;
      this.labelExample.Text = "Example:";
      // 
      // actionGrid
      // 
      this.actionGrid.ActionRule = null;
      this.actionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.actionGrid.Location = new System.Drawing.Point(8, 360);
      this.actionGrid.Name = "actionGrid";
      this.actionGrid.Size = new System.Drawing.Size(705, 122);
      this.actionGrid.TabIndex = 21;
      this.actionGrid.GridDataModified += new System.EventHandler(this.actionGrid_GridDataModified);
      // 
      // situationGrid
      // 
      this.situationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
      this.situationGrid.Location = new System.Drawing.Point(8, 136);
      this.situationGrid.Name = "situationGrid";
      this.situationGrid.Size = new System.Drawing.Size(705, 216);
      this.situationGrid.TabIndex = 20;
      this.situationGrid.CurrentRowChanged += new PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventHandler(this.situationGrid_CurrentRowChanged);
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Location = new System.Drawing.Point(8, 80);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(705, 2);
      this.label1.TabIndex = 22;
      // 
      // buttonsGroup
      // 
      this.buttonsGroup.Location = new System.Drawing.Point(8, 88);
      this.buttonsGroup.Name = "buttonsGroup";
      this.buttonsGroup.Round = null;
      this.buttonsGroup.Size = new System.Drawing.Size(712, 40);
      this.buttonsGroup.TabIndex = 23;
      this.buttonsGroup.FillButtonClick += new PokerProfileBuilder.UI.ButtonsGroup.FillButtonClickEventHandler(this.buttonsGroup_FillButtonClick);
      this.buttonsGroup.CopyButtonClick += new System.EventHandler(this.buttonsGroup_CopyButtonClick);
      // 
      // ProfileFlopView
      // 
      this.Controls.Add(this.buttonsGroup);
      this.Controls.Add(this.actionGrid);
      this.Controls.Add(this.situationGrid);
      this.Controls.Add(this.cardView5);
      this.Controls.Add(this.cardView4);
      this.Controls.Add(this.cardView3);
      this.Controls.Add(this.cardView2);
      this.Controls.Add(this.cardView1);
      this.Controls.Add(this.labelExample);
      this.Controls.Add(this.label1);
      this.Name = "ProfileFlopView";
      this.Size = new System.Drawing.Size(720, 490);
      this.ResumeLayout(false);
    }
    #endregion
    private void UpdateFlopRules(int nIndex)
    {
      // The hand group comes from the row object, not the table row; if that object is not a flop
      // situation row, nothing is stored.
      ProfileFlopSituationGridRow currentRow = situationGrid.Rows[nIndex] as ProfileFlopSituationGridRow;

      if (this.flopRules != null && currentRow != null && currentRow.HandGroup != null)
      {
        // Replaces the stored entry with the grid's rule; this is the only way a preset or copied
        // rule, held only by the grid, reaches flopRules.
        this.flopRules.Items.SetValue(currentRow.HandGroup.Id, actionGrid.ActionRule);
      }
    }
    /// <summary>
    /// Example is read as five face/suit character pairs. Even indices are faces and odd indices are
    /// suits, so [0],[1] is card 1 and [8],[9] is card 5.
    /// </summary>
    private void OnHandGroupChanged(int nHandGroupIndex)
    {
      HandGroup currHand = situationGrid.CurrentHandGroup;

      if (currHand != null)
      {
        cardView1.Card = new Card(Face.GetFace(currHand.Example[0]), Suit.GetSuit(currHand.Example[1]));
        cardView2.Card = new Card(Face.GetFace(currHand.Example[2]), Suit.GetSuit(currHand.Example[3]));
        cardView3.Card = new Card(Face.GetFace(currHand.Example[4]), Suit.GetSuit(currHand.Example[5]));
        cardView4.Card = new Card(Face.GetFace(currHand.Example[6]), Suit.GetSuit(currHand.Example[7]));
        cardView5.Card = new Card(Face.GetFace(currHand.Example[8]), Suit.GetSuit(currHand.Example[9]));

        // Without flopRules the action grid keeps its previous rule.
        if (this.flopRules != null)
        {
          // The grid edits the rule object returned here, so cell edits act on what flopRules
          // hands out.
          this.actionGrid.ActionRule = this.flopRules.Items.GetValue(currHand.Id);
        }
      }
    }

    private void situationGrid_CurrentRowChanged(object sender, PokerProfileBuilder.UI.ExtendedDataGrid.CurrentRowChangedEventArgs e)
    {
      // Order matters: loading the new row first would overwrite the grid's rule, and the new
      // group's rule would then be stored under the old group's Id.
      this.UpdateFlopRules(e.OldRowNumber);

      this.OnHandGroupChanged(e.NewRowNumber);
    }
    private void buttonsGroup_FillButtonClick(object sender, FillButtonClickEventArgs e)
    {
      // Without loaded button settings the fill buttons do nothing.
      ButtonsGroupSettings buttonsGroupSettings = ButtonsGroupSettingsFileAdapter.Instance.Settings;

      if (buttonsGroupSettings != null)
      {
        ButtonSettings buttonSettings = buttonsGroupSettings.FlopButtonSetSettings.Items.GetValue(e.ButtonIndex);

        if (buttonSettings != null)
        {
          // A clone, so later grid edits leave the preset unchanged; it reaches flopRules only
          // when UpdateFlopRules next runs.
          this.actionGrid.ActionRule = buttonSettings.ActionRule.Clone() as PokerProfile.Data.ActionRule;

          this.OnControlDataModified(new EventArgs());
        }
      }
    }
    private void buttonsGroup_CopyButtonClick(object sender, EventArgs e)
    {
      CopyFlopActionRuleForm dlg = new CopyFlopActionRuleForm();

      dlg.Round = new Round(RoundTypes.Flop);

      if (DialogResult.OK == dlg.ShowDialog())
      {
        // Cloned as well, so the grid never shares a rule object with the hand group it was copied
        // from.
        this.actionGrid.ActionRule = dlg.ActionRule.Clone() as PokerProfile.Data.ActionRule;

        this.OnControlDataModified(new EventArgs());
      }
      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      dlg.Dispose();
    }

    /// <summary>
    /// The edit has already changed the rule itself, so only the owner needs to be told.
    /// </summary>
    private void actionGrid_GridDataModified(object sender, System.EventArgs e)
    {
      this.OnControlDataModified(new EventArgs());
    }

    protected virtual void OnControlDataModified(System.EventArgs e)
    {
      if (ControlDataModified != null)
      {
        ControlDataModified(this, e);
      }
    }
  }
}

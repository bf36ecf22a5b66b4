/*
 * A user control that edits a SlowPlay's playing style for each hand type through one grid.
 * Assigning SlowPlay binds its Items to the grid. Reading it first copies every hand type from the
 * grid back into that same object, so the getter changes the assigned instance. When table-type
 * settings change, the view flushes the grid, rebuilds it at its current size and rebinds it. Grid
 * edits are passed on as ControlDataModified, and the static settings subscription made in Init is
 * removed in Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PokerProfile.Data;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.UI.StatusBox;
using PokerProfileBuilder.UI.ProfileSlowPlayGrid;
using PokerProfileBuilder.Utils;

namespace PokerProfileBuilder.UI
{
  /// <summary>
  /// Summary description for ProfileSlowPlayView.
  /// </summary>
  public class ProfileSlowPlayView : System.Windows.Forms.UserControl
  {
    /// <summary>
    /// Raised with this view as sender whenever the grid reports an edit.
    /// </summary>
    public event EventHandler ControlDataModified;

    private PokerProfileBuilder.UI.ProfileSlowPlayGrid.ProfileSlowPlayGrid profileSlowPlayGrid;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Поигранный стиль.
    /// </summary>
    public PokerProfile.Data.SlowPlay SlowPlay
    {
      // The getter has a side effect: it writes the grid's values into slowPlay before returning,
      // and it returns null if nothing was ever assigned.
      get
      {
        UpdateSlowPlay();

        return slowPlay;
      }
      set
      {
        // Assigning null leaves the grid showing whatever was bound before, because UpdateView
        // skips null.
        slowPlay = value;

        UpdateView();
      }
    }
    // Может иметь значение Null
    private PokerProfile.Data.SlowPlay slowPlay = null;
    public ProfileSlowPlayView()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      Init();
    }
    private void Init()
    {
      // This subscribes to a static event, so the factory holds a reference to this control until
      // Dispose removes the handler.
      TableTypesSettingsFactory.TableTypeSettingsChanged += new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);

      // Adds 10 to the shared status-box progress barrier each time one of these views is
      // constructed.
      StatusBoxController.Instance.AutoProgressBarrier += 10;
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        // A new delegate instance still removes the handler, because delegate equality compares
        // target and method. Without this, the static event would keep calling into the disposed
        // control.
        TableTypesSettingsFactory.TableTypeSettingsChanged -= new TableTypeSettingsChangedEventHandler(tableTypeSettings_Changed);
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
      this.profileSlowPlayGrid = new PokerProfileBuilder.UI.ProfileSlowPlayGrid.ProfileSlowPlayGrid();
      this.SuspendLayout();
      // 
      // profileSlowPlayGrid
      // 
      this.profileSlowPlayGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.profileSlowPlayGrid.Location = new System.Drawing.Point(8, 16);
      this.profileSlowPlayGrid.Name = "profileSlowPlayGrid";
      this.profileSlowPlayGrid.PlayingStyles = null;
      this.profileSlowPlayGrid.Size = new System.Drawing.Size(715, 222);
      this.profileSlowPlayGrid.TabIndex = 0;
      // 
      // ProfileSlowPlayView
      // 
      this.Controls.Add(this.profileSlowPlayGrid);
      this.Name = "ProfileSlowPlayView";
      this.Size = new System.Drawing.Size(730, 450);
      this.Load += new System.EventHandler(this.ProfileSlowPlayView_Load);
      this.profileSlowPlayGrid.GridDataModified += new System.EventHandler(this.profileSlowPlayGrid_GridDataModified);
      this.ResumeLayout(false);
    }
    #endregion

    private void UpdateView()
    {
      if (slowPlay != null)
      {
        profileSlowPlayGrid.PlayingStyles = slowPlay.Items;
      }
    }
    private void UpdateSlowPlay()
    {
      if (slowPlay == null)
      {
        return;
      }

      // The range is inclusive of Max, so the last hand type is copied too.
      for (PokerProfile.Data.HandTypes handType = PokerProfile.Data.HandTypes.Min;
        handType <= PokerProfile.Data.HandTypes.Max;
        handType++)
      {
        slowPlay.Items[handType] = profileSlowPlayGrid.PlayingStyles[handType];
      }
    }
    private void ProfileSlowPlayView_Load(object sender, System.EventArgs e)
    {
    }

    private void tableTypeSettings_Changed(Object sender, System.EventArgs e)
    {
      if (slowPlay != null)
      {
        // The size is kept so the replacement grid matches the current, possibly anchor-resized,
        // size rather than the designer size.
        Size controlSize = this.profileSlowPlayGrid.Size;

        // Flushing before disposal keeps the edits made in the old grid.
        this.UpdateSlowPlay();

        this.Controls.Remove(this.profileSlowPlayGrid);
        this.profileSlowPlayGrid.Dispose();

        this.profileSlowPlayGrid = new PokerProfileBuilder.UI.ProfileSlowPlayGrid.ProfileSlowPlayGrid();
                // 
                // profileSlowPlayGrid
                // 
        this.profileSlowPlayGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
          | System.Windows.Forms.AnchorStyles.Right));
        this.profileSlowPlayGrid.Location = new System.Drawing.Point(8, 16);
        this.profileSlowPlayGrid.Name = "profileSlowPlayGrid";
        this.profileSlowPlayGrid.PlayingStyles = null;
        this.profileSlowPlayGrid.Size = controlSize;
        this.profileSlowPlayGrid.TabIndex = 0;
        // Rewiring is needed so edits in the new grid still raise ControlDataModified.
        this.profileSlowPlayGrid.GridDataModified += new System.EventHandler(this.profileSlowPlayGrid_GridDataModified);
        
        this.Controls.Add(this.profileSlowPlayGrid);

        // Binding happens only after the grid is in Controls, as in the designer sequence.
        this.profileSlowPlayGrid.PlayingStyles = slowPlay.Items;
      }
    }

    /// <summary>
    /// Handlers run only when at least one is attached.
    /// </summary>
    protected virtual void OnControlDataModified(System.EventArgs e)
    {
      if (ControlDataModified != null)
      {
        ControlDataModified(this, e);
      }
    }

    private void profileSlowPlayGrid_GridDataModified(object sender, System.EventArgs e)
    {
      this.OnControlDataModified(new EventArgs());
    }
  }
}

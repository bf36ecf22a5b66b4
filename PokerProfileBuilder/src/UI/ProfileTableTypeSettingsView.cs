/*
 * A user control that lists the shared factory's table-type settings in a drop-down and marks the
 * chosen one as current. Init localizes the label, adds each factory entry that is a
 * TableTypesSettingsAdapter, and selects the first item. Because the selection handler is already
 * wired by InitializeComponent, that first selection marks the entry as current. On each selection
 * change, every factory adapter whose Name matches the choice, ignoring case, gets IsCurrent set
 * to true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PokerProfile.Data.TableTypes;
using PokerProfileBuilder.Utils;
using PokerProfileBuilder.UI.StatusBox;

namespace PokerProfileBuilder.UI
{
	/// <summary>
	/// Summary description for ProfileTableTypeSettingsView.
	/// </summary>
  public class ProfileTableTypeSettingsView : System.Windows.Forms.UserControl
  {
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelTableTypeSettings;
    private System.Windows.Forms.ComboBox comboBoxTableTypeSettings;

    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ProfileTableTypeSettingsView()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      Init();
    }
    private void Init()
    {
      this.labelTableTypeSettings.Text = StringTable.getString("string.profile.tabletypesettingsview.labeltabletypesettings.text");

      // Entries that are not TableTypesSettingsAdapter instances are skipped here.
      foreach (object obj in TableTypesSettingsFactory.Instance.TableTypesSettings)
      {
        TableTypesSettingsAdapter tableTypesSettings = obj as TableTypesSettingsAdapter;

        if (tableTypesSettings != null)
        {
          this.comboBoxTableTypeSettings.Items.Add(tableTypesSettings);
        }
      }

      // An empty list leaves nothing selected, because setting index 0 on it would throw
      // ArgumentOutOfRangeException.
      if (this.comboBoxTableTypeSettings.Items != null && this.comboBoxTableTypeSettings.Items.Count > 0)
      {
        this.comboBoxTableTypeSettings.SelectedIndex = 0;
      }

      // Adds the same 10 to the shared progress barrier as the other profile views.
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
      this.labelTableTypeSettings = new System.Windows.Forms.Label();
      this.comboBoxTableTypeSettings = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.SuspendLayout();
      // 
      // labelTableTypeSettings
      // 
      this.labelTableTypeSettings.Location = new System.Drawing.Point(16, 10);
      this.labelTableTypeSettings.Name = "labelTableTypeSettings";
      this.labelTableTypeSettings.Size = new System.Drawing.Size(176, 23);
      this.labelTableTypeSettings.TabIndex = 0;
      this.labelTableTypeSettings.Text = "label1";
      // 
      // comboBoxTableTypeSettings
      // 
      this.comboBoxTableTypeSettings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTableTypeSettings.Location = new System.Drawing.Point(136, 10);
      this.comboBoxTableTypeSettings.Name = "comboBoxTableTypeSettings";
      this.comboBoxTableTypeSettings.Size = new System.Drawing.Size(272, 21);
      this.comboBoxTableTypeSettings.TabIndex = 1;
      this.comboBoxTableTypeSettings.SelectedIndexChanged += new System.EventHandler(this.comboBoxTableTypeSettings_SelectedIndexChanged);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right));
      this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label2.Location = new System.Drawing.Point(8, 40);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(712, 3);
      this.label2.TabIndex = 2;
      this.label2.Text = "label2";
      // 
      // ProfileTableTypeSettingsView
      // 
      this.Controls.Add(this.label2);
      this.Controls.Add(this.comboBoxTableTypeSettings);
      this.Controls.Add(this.labelTableTypeSettings);
      this.Name = "ProfileTableTypeSettingsView";
      this.Size = new System.Drawing.Size(730, 50);
      this.ResumeLayout(false);
    }
    #endregion

    private void comboBoxTableTypeSettings_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      TableTypesSettingsAdapter tableTypesSettings = this.comboBoxTableTypeSettings.SelectedItem as TableTypesSettingsAdapter;

      // SelectedItem is null when nothing is selected, and then nothing is marked.
      if (tableTypesSettings != null)
      {
        foreach (object obj in TableTypesSettingsFactory.Instance.TableTypesSettings)
        {
          TableTypesSettingsAdapter adapter = obj as TableTypesSettingsAdapter;

          // Matching is by name, not reference, so each adapter whose name compares equal is
          // marked.
          if (string.Compare(tableTypesSettings.Name, adapter.Name, true) == 0)
          {
            // Only true is assigned here; no adapter is set back to false in this handler.
            adapter.IsCurrent = true;
          }
        }
      }
    }
  }
}

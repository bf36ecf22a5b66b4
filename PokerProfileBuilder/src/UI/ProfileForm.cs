/*
 * A profile editor window. It loads a profile through the ProfileController singleton and passes
 * it through Clone, then hands each section to one of eight tab views. Whenever the Profile getter
 * runs, it gathers those sections back from the views. The CurrentFilePath and IsProfileModified
 * setters both rebuild the caption. Each view's ControlDataModified event raises the modified
 * flag, and saving or discarding clears it. While the flag is set, New, Open, a recent-file pick
 * and closing all go through SaveFileAlert first and stop on Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PokerProfileBuilder.UI
{
	public class ProfileForm : System.Windows.Forms.Form
	{
		#region Private variables
		
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabPage tabPagePreFlop;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemFileNew;
		private System.Windows.Forms.MenuItem menuItemFileOpen;
		private System.Windows.Forms.MenuItem menuItemFileSave;
		private System.Windows.Forms.MenuItem menuItemFileSaveAs;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Working object shown in the views. Its section fields may lag behind the screen until
		/// the Profile getter copies them back from the views.
		/// </summary>
		private PokerProfile.Data.Profile profile;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private PokerProfileBuilder.UI.ProfilePreflopView profilePreflopView;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageFlop;
		private PokerProfileBuilder.UI.ProfileFlopView profileFlopView;
		private System.Windows.Forms.TabPage tabPageTurn;
		private System.Windows.Forms.TabPage tabPageRiver;
		private PokerProfileBuilder.UI.ProfileTurnView profileTurnView;
		private PokerProfileBuilder.UI.ProfileRiverView profileRiverView;
		private System.Windows.Forms.TabPage tabPageBluffing;
		private ProfileBluffingView profileBluffingView;
		private System.Windows.Forms.TabPage tabPageCheckRaise;
		private ProfileCheckRaiseView profileCheckRaiseView;
		private System.Windows.Forms.TabPage tabPageSlowPlay;
		private System.Windows.Forms.TabPage tabProfileNotes;
		private ProfileSlowPlayView profileSlowPlayView;
		private PokerProfileBuilder.UI.ProfileNotesView profileNotesView;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItemFileRecentFiles;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemSettingsFourColorDeck;
		/// <summary>
		/// Strip across the top of the form, 50 pixels high, above panel1. The Profile property
		/// neither reads nor writes it.
		/// </summary>
		private PokerProfileBuilder.UI.ProfileTableTypeSettingsView profileTableTypeSettingsView1;
		/// <summary>
		/// Designer container. Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion 

		#region Construction
		public ProfileForm()
		{
			// The status box is raised before the designer code runs and is closed by Complete at
			// the end of OnLoad. It therefore covers both construction and the first profile load.
			StatusBox.StatusBoxController.Instance.Show(Utils.StringTable.getString("string.profileform.statusbox.starting"),10);
			StatusBox.StatusBoxController.Instance.AutoProgressBarrier = 20;
			InitializeComponent();
			StatusBox.StatusBoxController.Instance.AutoProgressBarrier = 90;
		}
		/// <summary>
		/// base.OnLoad runs first, which raises Load and applies the XP styling. Only then is a
		/// profile picked: the last file opened if it still exists, otherwise the default profile,
		/// otherwise a new profile at a generated path in the default folder.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			
			openFileDialog.Filter = Utils.StringTable.getString("string.profileform.openfile.filter");
			saveFileDialog.Filter = Utils.StringTable.getString("string.profileform.savefile.filter");

			if(Config.UserConfig.Instance.LastFileOpened != null && File.Exists(Config.UserConfig.Instance.LastFileOpened))
			{
				// Profile is set before CurrentFilePath in every branch, so the caption and Save
				// state follow a profile that is already in the views.
				Profile=PokerProfile.ProfileController.Instance.GetProfile(Config.UserConfig.Instance.LastFileOpened).Clone() as PokerProfile.Data.Profile;
				CurrentFilePath=Config.UserConfig.Instance.LastFileOpened;
			}
			else if(File.Exists(PokerProfile.ProfileController.Instance.DefaultProfilePath))
			{
				Profile=PokerProfile.ProfileController.Instance.GetProfile(PokerProfile.ProfileController.Instance.DefaultProfilePath).Clone() as PokerProfile.Data.Profile;
				CurrentFilePath=PokerProfile.ProfileController.Instance.DefaultProfilePath;
			}
			else
			{
				Profile=PokerProfile.ProfileController.Instance.MakeNewProfile().Clone() as PokerProfile.Data.Profile;
				CurrentFilePath=Utils.FileNameGenerator.GenerateFilePath(PokerProfile.ProfileController.Instance.DefaultProfileFolderPath, "profile.ppf");
			}

			// The recent-files submenu is built here because InitializeComponent leaves it empty.
			UpdateRecentFilesMenu();
			
			if(Config.UserConfig.Instance.IsFourColorDeck)
			{
				// InitializeComponent set the views back to two colours after they read the
				// setting, so the menu handler ticks the menu and switches the views again.
				menuItemSettingsFourColorDeck_Click(this, EventArgs.Empty);
			}
			
			StatusBox.StatusBoxController.Instance.Complete();
			// Turning TopMost on and straight off brings the window to the front once without
			// keeping it above other windows.
			TopMost = true;
			TopMost = false;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPagePreFlop = new System.Windows.Forms.TabPage();
			this.profilePreflopView = new PokerProfileBuilder.UI.ProfilePreflopView();
			this.tabPageFlop = new System.Windows.Forms.TabPage();
			this.profileFlopView = new PokerProfileBuilder.UI.ProfileFlopView();
			this.tabPageTurn = new System.Windows.Forms.TabPage();
			this.profileTurnView = new PokerProfileBuilder.UI.ProfileTurnView();
			this.tabPageRiver = new System.Windows.Forms.TabPage();
			this.profileRiverView = new PokerProfileBuilder.UI.ProfileRiverView();
			this.tabPageBluffing = new System.Windows.Forms.TabPage();
			this.profileBluffingView = new ProfileBluffingView();
			this.tabPageCheckRaise = new System.Windows.Forms.TabPage();
			this.profileCheckRaiseView = new ProfileCheckRaiseView();
			this.tabPageSlowPlay = new System.Windows.Forms.TabPage();
			this.profileSlowPlayView = new ProfileSlowPlayView();
			this.tabProfileNotes = new System.Windows.Forms.TabPage();
			this.profileNotesView = new PokerProfileBuilder.UI.ProfileNotesView();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemFileNew = new System.Windows.Forms.MenuItem();
			this.menuItemFileOpen = new System.Windows.Forms.MenuItem();
			this.menuItemFileSave = new System.Windows.Forms.MenuItem();
			this.menuItemFileSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemFileRecentFiles = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemSettingsFourColorDeck = new System.Windows.Forms.MenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.profileTableTypeSettingsView1 = new PokerProfileBuilder.UI.ProfileTableTypeSettingsView();
			this.panel1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPagePreFlop.SuspendLayout();
			this.tabPageFlop.SuspendLayout();
			this.tabPageTurn.SuspendLayout();
			this.tabPageRiver.SuspendLayout();
			this.tabPageBluffing.SuspendLayout();
			this.tabPageCheckRaise.SuspendLayout();
			this.tabPageSlowPlay.SuspendLayout();
			this.tabProfileNotes.SuspendLayout();
			this.SuspendLayout();
            // 
            // panel1
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom ;
			this.panel1.Controls.Add(this.tabControl);
			this.panel1.Location = new System.Drawing.Point(0, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(738, 503);
			this.panel1.TabIndex = 0;
            // 
            // tabControl
            // 
			this.tabControl.Controls.Add(this.tabPagePreFlop);
			this.tabControl.Controls.Add(this.tabPageFlop);
			this.tabControl.Controls.Add(this.tabPageTurn);
			this.tabControl.Controls.Add(this.tabPageRiver);
			this.tabControl.Controls.Add(this.tabPageBluffing);
			this.tabControl.Controls.Add(this.tabPageCheckRaise);
			this.tabControl.Controls.Add(this.tabPageSlowPlay);
			this.tabControl.Controls.Add(this.tabProfileNotes);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(738, 503);
			this.tabControl.TabIndex = 0;

            // 
            // tabPagePreFlop
            // 
			this.tabPagePreFlop.Controls.Add(this.profilePreflopView);
			this.tabPagePreFlop.Location = new System.Drawing.Point(4, 22);
			this.tabPagePreFlop.Name = "tabPagePreFlop";
			this.tabPagePreFlop.Size = new System.Drawing.Size(730, 477);
			this.tabPagePreFlop.TabIndex = 0;
			this.tabPagePreFlop.Text = "PreFlop";

            // 
            // profilePreflopView
            // 
			this.profilePreflopView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profilePreflopView.IsFourColorDeck = false;
			this.profilePreflopView.Location = new System.Drawing.Point(0, 0);
			this.profilePreflopView.Name = "profilePreflopView";
			this.profilePreflopView.Size = new System.Drawing.Size(730, 477);
			this.profilePreflopView.TabIndex = 0;
			this.profilePreflopView.ControlDataModified += new System.EventHandler(this.profilePreflopView_ControlDataModified);
            // 
            // tabPageFlop
            // 
			this.tabPageFlop.Controls.Add(this.profileFlopView);
			this.tabPageFlop.Location = new System.Drawing.Point(4, 22);
			this.tabPageFlop.Name = "tabPageFlop";
			this.tabPageFlop.Size = new System.Drawing.Size(730, 477);
			this.tabPageFlop.TabIndex = 1;
			this.tabPageFlop.Text = "Flop";

            // 
            // profileFlopView
            // 
			this.profileFlopView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileFlopView.IsFourColorDeck = false;
			this.profileFlopView.Location = new System.Drawing.Point(0, 0);
			this.profileFlopView.Name = "profileFlopView";
			this.profileFlopView.Size = new System.Drawing.Size(730, 477);
			this.profileFlopView.TabIndex = 0;
			this.profileFlopView.ControlDataModified += new System.EventHandler(this.profileFlopView_ControlDataModified);
            // 
            // tabPageTurn
            // 
			this.tabPageTurn.Controls.Add(this.profileTurnView);
			this.tabPageTurn.Location = new System.Drawing.Point(4, 22);
			this.tabPageTurn.Name = "tabPageTurn";
			this.tabPageTurn.Size = new System.Drawing.Size(730, 477);
			this.tabPageTurn.TabIndex = 2;
			this.tabPageTurn.Text = "Turn";

            // 
            // profileTurnView
            // 
			this.profileTurnView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileTurnView.IsFourColorDeck = false;
			this.profileTurnView.Location = new System.Drawing.Point(0, 0);
			this.profileTurnView.Name = "profileTurnView";
			this.profileTurnView.Size = new System.Drawing.Size(730, 477);
			this.profileTurnView.TabIndex = 0;
			this.profileTurnView.ControlDataModified += new System.EventHandler(this.profileTurnView_ControlDataModified);
            // 
            // tabPageRiver
            // 
			this.tabPageRiver.Controls.Add(this.profileRiverView);
			this.tabPageRiver.Location = new System.Drawing.Point(4, 22);
			this.tabPageRiver.Name = "tabPageRiver";
			this.tabPageRiver.Size = new System.Drawing.Size(730, 477);
			this.tabPageRiver.TabIndex = 3;
			this.tabPageRiver.Text = "River";

            // 
            // profileRiverView
            // 
			this.profileRiverView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileRiverView.IsFourColorDeck = false;
			this.profileRiverView.Location = new System.Drawing.Point(0, 0);
			this.profileRiverView.Name = "profileRiverView";
			this.profileRiverView.Size = new System.Drawing.Size(730, 477);
			this.profileRiverView.TabIndex = 0;
			this.profileRiverView.ControlDataModified += new System.EventHandler(this.profileRiverView_ControlDataModified);
            // 
            // tabPageBluffing
            // 
			this.tabPageBluffing.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.profileBluffingView});
			this.tabPageBluffing.Location = new System.Drawing.Point(4, 22);
			this.tabPageBluffing.Name = "tabPageBluffing";
			this.tabPageBluffing.Size = new System.Drawing.Size(730, 477);
			this.tabPageBluffing.TabIndex = 4;
			this.tabPageBluffing.Text = "Bluffing";
            // 
            // profileBluffingView
            // 
			this.profileBluffingView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileBluffingView.Location = new System.Drawing.Point(0, 0);
			this.profileBluffingView.Name = "profileBluffingView";
			this.profileBluffingView.Size = new System.Drawing.Size(730, 477);
			this.profileBluffingView.TabIndex = 0;
			this.profileBluffingView.ControlDataModified += new System.EventHandler(this.profileBluffingView_ControlDataModified);
            // 
            // tabPageCheckRaise
            // 
			this.tabPageCheckRaise.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.profileCheckRaiseView});
			this.tabPageCheckRaise.Location = new System.Drawing.Point(4, 22);
			this.tabPageCheckRaise.Name = "tabPageCheckRaise";
			this.tabPageCheckRaise.Size = new System.Drawing.Size(730, 477);
			this.tabPageCheckRaise.TabIndex = 5;
			this.tabPageCheckRaise.Text = "CheckRaise";
            // 
            // profileCheckRaiseView
            // 
			this.profileCheckRaiseView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileCheckRaiseView.Location = new System.Drawing.Point(0, 0);
			this.profileCheckRaiseView.Name = "profileCheckRaiseView";
			this.profileCheckRaiseView.Size = new System.Drawing.Size(730, 477);
			this.profileCheckRaiseView.TabIndex = 0;
			this.profileCheckRaiseView.ControlDataModified += new System.EventHandler(this.profileCheckRaiseView_ControlDataModified);
            // 
            // tabPageSlowPlay
            // 
			this.tabPageSlowPlay.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.profileSlowPlayView});
			this.tabPageSlowPlay.Location = new System.Drawing.Point(4, 22);
			this.tabPageSlowPlay.Name = "tabPageSlowPlay";
			this.tabPageSlowPlay.Size = new System.Drawing.Size(730, 477);
			this.tabPageSlowPlay.TabIndex = 6;
			this.tabPageSlowPlay.Text = "SlowPlay";
            // 
            // profileSlowPlayView
            // 
			this.profileSlowPlayView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileSlowPlayView.Location = new System.Drawing.Point(0, 0);
			this.profileSlowPlayView.Name = "profileSlowPlayView";
			this.profileSlowPlayView.Size = new System.Drawing.Size(730, 477);
			this.profileSlowPlayView.TabIndex = 0;
			this.profileSlowPlayView.ControlDataModified += new System.EventHandler(this.profileSlowPlayView_ControlDataModified);
            // 
            // tabProfileNotes
            // 
			this.tabProfileNotes.Controls.Add(this.profileNotesView);
			this.tabProfileNotes.Location = new System.Drawing.Point(4, 22);
			this.tabProfileNotes.Name = "tabProfileNotes";
			this.tabProfileNotes.Size = new System.Drawing.Size(730, 477);
			this.tabProfileNotes.TabIndex = 7;
			this.tabProfileNotes.Text = "Profile Notes";
            // 
            // profileNotesView
            // 
			this.profileNotesView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.profileNotesView.Location = new System.Drawing.Point(0, 0);
			this.profileNotesView.Name = "profileNotesView";
            this.profileNotesView.PlayerNotes = null;
			this.profileNotesView.Size = new System.Drawing.Size(730, 477);
			this.profileNotesView.TabIndex = 0;
			this.profileNotesView.ControlDataModified += new System.EventHandler(this.profileNotesView_ControlDataModified);
            // 
            // mainMenu1
            // 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                       this.menuItemFile,
                                                                       this.menuItem1});
            // 
            // menuItemFile
            // 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                         this.menuItemFileNew,
                                                                         this.menuItemFileOpen,
                                                                         this.menuItemFileSave,
                                                                         this.menuItemFileSaveAs,
                                                                         this.menuItem3,
                                                                         this.menuItemFileRecentFiles,
                                                                         this.menuItem2,
                                                                         this.menuItemFileExit});
			this.menuItemFile.Text = "File";
            // 
            // menuItemFileNew
            // 
			this.menuItemFileNew.Index = 0;
			this.menuItemFileNew.Text = "New";
			this.menuItemFileNew.Click += new System.EventHandler(this.menuItemFileNew_Click);
            // 
            // menuItemFileOpen
            // 
			this.menuItemFileOpen.Index = 1;
			this.menuItemFileOpen.Text = "Open...";
			this.menuItemFileOpen.Click += new System.EventHandler(this.menuItemFileOpen_Click);
            // 
            // menuItemFileSave
            // 
			this.menuItemFileSave.Index = 2;
			this.menuItemFileSave.Text = "Save";
			this.menuItemFileSave.Click += new System.EventHandler(this.menuItemFileSave_Click);
            // 
            // menuItemFileSaveAs
            // 
			this.menuItemFileSaveAs.Index = 3;
			this.menuItemFileSaveAs.Text = "Save As...";
			this.menuItemFileSaveAs.Click += new System.EventHandler(this.menuItemFileSaveAs_Click);
            // 
            // menuItem3
            // 
			this.menuItem3.Index = 4;
			this.menuItem3.Text = "-";
            // 
            // menuItemFileRecentFiles
            // 
			this.menuItemFileRecentFiles.Index = 5;
			this.menuItemFileRecentFiles.MdiList = true;
			this.menuItemFileRecentFiles.Text = "Recent Files";
            // 
            // menuItem2
            // 
			this.menuItem2.Index = 6;
			this.menuItem2.Text = "-";
            // 
            // menuItemFileExit
            // 
			this.menuItemFileExit.Index = 7;
			this.menuItemFileExit.Text = "Exit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
            // 
            // menuItem1
            // 
			this.menuItem1.Index = 1;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                       this.menuItemSettingsFourColorDeck});
			this.menuItem1.Text = "Settings";
            // 
            // menuItemSettingsFourColorDeck
            // 
			this.menuItemSettingsFourColorDeck.Index = 0;
			this.menuItemSettingsFourColorDeck.Text = "Four Color Deck";
			this.menuItemSettingsFourColorDeck.Click += new System.EventHandler(this.menuItemSettingsFourColorDeck_Click);
            // 
            // saveFileDialog
            // 
			this.saveFileDialog.DefaultExt = "ppf";
            // 
            // profileTableTypeSettingsView1
            // 
			this.profileTableTypeSettingsView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.profileTableTypeSettingsView1.Location = new System.Drawing.Point(0, 0);
			this.profileTableTypeSettingsView1.Name = "profileTableTypeSettingsView1";
			this.profileTableTypeSettingsView1.Size = new System.Drawing.Size(744, 50);
			this.profileTableTypeSettingsView1.TabIndex = 1;
            // 
            // ProfileForm
            // 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(738, 553);
			this.Controls.Add(this.profileTableTypeSettingsView1);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.Menu = this.mainMenu1;
			this.MinimumSize = new System.Drawing.Size(700, 440);
			this.Name = "ProfileForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Poker Pro 2006";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ProfileForm_Closing);
			this.Load += new System.EventHandler(this.ProfileForm_Load);
			this.panel1.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPagePreFlop.ResumeLayout(false);
			this.tabPageFlop.ResumeLayout(false);
			this.tabPageTurn.ResumeLayout(false);
			this.tabPageRiver.ResumeLayout(false);
			this.tabPageBluffing.ResumeLayout(false);
			this.tabPageCheckRaise.ResumeLayout(false);
			this.tabPageSlowPlay.ResumeLayout(false);
			this.tabProfileNotes.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#region Main
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
            
			// Run blocks until the form closes. The config is saved afterwards, so the last file
			// opened and the four-colour choice made during the session persist.
			System.Windows.Forms.Application.Run( new ProfileForm() );
			Config.UserConfig.Instance.Save();
		}
		#endregion
		#region Properties
		
		private string currentFilePath=null;
		private bool isProfileModified=false;



		// Contains the path to the current profile file
		public string CurrentFilePath
		{
			// Any non-null path becomes LastFileOpened. Save is re-enabled first and disabled
			// again only for an ordinal match with the default profile path, so the default can be
			// written only through Save As. A null path skips both and leaves Save enabled.
			set
			{
				menuItemFileSave.Enabled=true;
				currentFilePath=value;
				if(currentFilePath != null)
				{
                    Config.UserConfig.Instance.LastFileOpened=currentFilePath;

					if(String.CompareOrdinal(value, PokerProfile.ProfileController.Instance.DefaultProfilePath)==0)
					{
						menuItemFileSave.Enabled=false;
					}
				}
				UpdateFormCaption();
			}
			get
			{
				return currentFilePath;
			}
		}
		
		// Contains the current profile object
		public PokerProfile.Data.Profile Profile
		{
			// Each read writes the views' current sections into the stored object before returning
			// it, so savers always get what is on screen.
			get
			{
				profile.PreFlopRules = profilePreflopView.PreFlopRules;
				profile.FlopRules = profileFlopView.FlopRules;
				profile.TurnRules = profileTurnView.TurnRules;
				profile.RiverRules = profileRiverView.RiverRules;
				profile.Bluffing = profileBluffingView.Bluffing;
				profile.CheckRaise = profileCheckRaiseView.CheckRaise;
				profile.SlowPlay = profileSlowPlayView.SlowPlay;
				profile.PlayerNotes = profileNotesView.PlayerNotes;
				return profile;
			}
			// Stores the object itself, then pushes each section into its view. A null value
			// throws at the first section read. The modified flag is left alone, so load paths
			// depend on SaveFileAlert having cleared it.
			set
			{
				profile = value; 
				profilePreflopView.PreFlopRules = profile.PreFlopRules;
				profileFlopView.FlopRules = profile.FlopRules;
				profileTurnView.TurnRules = profile.TurnRules;
				profileRiverView.RiverRules = profile.RiverRules;
				profileBluffingView.Bluffing = profile.Bluffing;
				profileCheckRaiseView.CheckRaise = profile.CheckRaise;
				profileSlowPlayView.SlowPlay = profile.SlowPlay;
				profileNotesView.PlayerNotes = profile.PlayerNotes;
			}
		}

		// True if profile is modified
		protected bool IsProfileModified
		{
			get{return isProfileModified;}
			// Routing the flag through this setter keeps the asterisk in the caption in step with
			// it.
			set
			{
				isProfileModified=value;
				UpdateFormCaption();
			}
		}

		#endregion
		#region EventCatchers
		private void button1_Click(object sender, System.EventArgs e)
		{

		}

		private void menuItemFileOpen_Click(object sender, System.EventArgs e)
		{
			#region Save File Alert
			// Alert before save file
			if(IsProfileModified == true)
			{
				if(SaveFileAlert()==DialogResult.Cancel)
					return;
			}
			#endregion

			#region Opening File Action
			// The alert is answered before the dialog opens. The recent-files menu below is
			// rebuilt even if the dialog is cancelled.
			if(openFileDialog.ShowDialog()== DialogResult.OK)
			{
				Profile=PokerProfile.ProfileController.Instance.GetProfile(openFileDialog.FileName).Clone() as PokerProfile.Data.Profile;
				CurrentFilePath=openFileDialog.FileName;
			}
			#endregion
			UpdateRecentFilesMenu();

		}

		private void menuItemFileNew_Click(object sender, System.EventArgs e)
		{
			#region Save File Alert
			// Alert before save file
			if(IsProfileModified == true)
			{
				if(SaveFileAlert()==DialogResult.Cancel)
					return;
			}
			#endregion
			Profile=PokerProfile.ProfileController.Instance.MakeNewProfile().Clone() as PokerProfile.Data.Profile;
			// The new file name is generated in the default profile folder from the base name
			// profile.ppf.
			CurrentFilePath=Utils.FileNameGenerator.GenerateFilePath(PokerProfile.ProfileController.Instance.DefaultProfileFolderPath, "profile.ppf");
			UpdateRecentFilesMenu();
		}

		private void menuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// No dialog is shown here. Because Save is disabled on the default path, this writes
			// only to a path set by a load, by New or by Save As.
			PokerProfile.ProfileController.Instance.SaveProfile(Profile, CurrentFilePath);
			IsProfileModified=false;
		}

		private void menuItemFileSaveAs_Click(object sender, System.EventArgs e)
		{
			if(saveFileDialog.ShowDialog()==DialogResult.OK)
			{
				// The path is set before saving, so LastFileOpened and Save's enabled state follow
				// the new name. Picking the default path here disables Save again.
				CurrentFilePath=saveFileDialog.FileName;
				PokerProfile.ProfileController.Instance.SaveProfile(Profile, CurrentFilePath);
				IsProfileModified=false;
				UpdateRecentFilesMenu();
			}
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// A recent item's Text is its full path. If that file is missing, a warning built from the
		/// string-table format with the path inserted is shown, and the current profile and path
		/// stay as they are.
		/// </summary>
		private void menuItemFileRecentFile_Click(object sender, System.EventArgs e)
		{
			if(sender is MenuItem)
			{
				#region Save File Alert
				// Alert before save file
				if(IsProfileModified == true)
				{
					if(SaveFileAlert()==DialogResult.Cancel)
						return;
				}
				#endregion

				#region Open recent file
				MenuItem item = (MenuItem)sender;
				if(File.Exists(item.Text))
				{
					Profile=PokerProfile.ProfileController.Instance.GetProfile(item.Text).Clone() as PokerProfile.Data.Profile;
					CurrentFilePath=item.Text;
				}
				else
				{
					System.Text.StringBuilder messageBoxMessage = new System.Text.StringBuilder();
					messageBoxMessage.AppendFormat(Utils.StringTable.getString("string.profileform.filenotfound"), item.Text);	
					MessageBox.Show(this,messageBoxMessage.ToString(), Utils.StringTable.getString("string.profileform.caption"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				#endregion


			}

		}

		/// <summary>
		/// Rebuilt from scratch on each call, with one item per UserConfig.RecentFiles entry in
		/// stored order, each wired to the recent-file handler. An empty list leaves the submenu
		/// with no entries.
		/// </summary>
		private void UpdateRecentFilesMenu()
		{
			// Recreate recent files menu
			menuItemFileRecentFiles.MenuItems.Clear();
			foreach(string filePath in Config.UserConfig.Instance.RecentFiles)
			{
				MenuItem item = new MenuItem(filePath, new System.EventHandler(this.menuItemFileRecentFile_Click));
				menuItemFileRecentFiles.MenuItems.Add(item);
			}
		}
		#endregion
		#region Operations
		/// <summary>
		/// Walks the control tree depth-first. Only controls whose direct base type is ButtonBase
		/// get the system flat style; deeper subclasses keep their style.
		/// </summary>
		private void RecursivelyFormatForWinXP(Control control)
		{
			for(int i=0;i<control.Controls.Count;i++)
			{
				if(control.Controls[i].GetType().BaseType == typeof(ButtonBase))
				{
                    
					((ButtonBase)control.Controls[i]).FlatStyle=FlatStyle.System;
				}
				if(control.Controls.Count>0)
				{
					RecursivelyFormatForWinXP(control.Controls[i]);
				}
			}
		}
		/// <summary>
		/// Runs from the Load handler. The form's own direct children are checked first, then each
		/// child's subtree is walked.
		/// </summary>
		private void EnableXPStyle()
		{
			// Both checks are always evaluated. Version 5.1 (XP) and later pass, 5.0 does not.
			if(Environment.OSVersion.Version >= new Version(5, 1) &
				File.Exists(Application.ExecutablePath + ".manifest") == true)
			{
                
				// Set flat style for the buttons on the form
				for(int i=0;i<Controls.Count;i++)
				{
					if(Controls[i].GetType().BaseType == typeof(ButtonBase))
					{
						((ButtonBase)Controls[i]).FlatStyle=FlatStyle.System;
					}
					RecursivelyFormatForWinXP(Controls[i]);
				}
			}
		}

		/// <summary>
		/// With path C:\p\a.ppf and the flag set, the caption becomes the string-table caption
		/// followed by " - a.ppf*". With a null path, both the name and the asterisk are dropped.
		/// </summary>
		private void UpdateFormCaption()
		{
			System.Text.StringBuilder formCaption = new System.Text.StringBuilder();
			formCaption.Append(Utils.StringTable.getString("string.profileform.caption"));
			if(currentFilePath != null)
			{
				formCaption.Append(String.Format(" - {0}", Path.GetFileName(currentFilePath)));
				if(isProfileModified == true)
				{
					formCaption.Append("*");
				}
			}
			Text = formCaption.ToString();
		}
		private void OnProfileModified()
		{
			IsProfileModified=true;
		}
		/// <summary>
		/// Yes saves the profile and No discards the changes. Both clear the modified flag so the
		/// same change is not asked about twice. Cancel leaves the flag set, and callers abort on
		/// it. Yes saves the default profile only through Save As, and cancelling that is Cancel.
		/// </summary>
		private DialogResult SaveFileAlert()
		{
			DialogResult mbResult;
			// The prompt names the file without its extension; Yes is the default button.
			mbResult=MessageBox.Show(this, Utils.StringTable.getFormatedString("string.profileform.savefilealert", 
				Utils.StringTable.getString("string.profileform.caption"), 
				Path.GetFileNameWithoutExtension(currentFilePath)), Utils.StringTable.getString("string.profileform.caption"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

			switch(mbResult)
			{
				case DialogResult.Yes:
					// Save is disabled for the default profile (see CurrentFilePath), so Yes goes through Save As.
					if(menuItemFileSave.Enabled == false)
					{
						menuItemFileSaveAs_Click(this, EventArgs.Empty);
						// Save As clears the flag only when the user confirmed the dialog. A flag
						// still set therefore means it was cancelled, and the result is turned
						// into Cancel so the caller aborts.
						if(IsProfileModified == true)
							mbResult=DialogResult.Cancel;
						break;
					}
					PokerProfile.ProfileController.Instance.SaveProfile(Profile, CurrentFilePath);
					IsProfileModified=false;
					break;

				case DialogResult.No:
					IsProfileModified=false;
					break;
			}

			// A Cancel answer comes back unchanged with the flag still set.
			return mbResult;
		}

		#endregion

		/// <summary>
		/// Toggles from the current check state, so OnLoad's call with the item unchecked switches
		/// four-colour on. The setting is written to UserConfig at once, and only the four street
		/// views switch colours.
		/// </summary>
		private void menuItemSettingsFourColorDeck_Click(object sender, System.EventArgs e)
		{
			if(menuItemSettingsFourColorDeck.Checked == true)
			{
				menuItemSettingsFourColorDeck.Checked=false;
				Config.UserConfig.Instance.IsFourColorDeck=false;
				profileFlopView.IsFourColorDeck=false;
				profilePreflopView.IsFourColorDeck=false;
				profileTurnView.IsFourColorDeck=false;
				profileRiverView.IsFourColorDeck=false;
			}
			else
			{
				menuItemSettingsFourColorDeck.Checked=true;
				Config.UserConfig.Instance.IsFourColorDeck=true;
				profileFlopView.IsFourColorDeck=true;
				profilePreflopView.IsFourColorDeck=true;
				profileTurnView.IsFourColorDeck=true;
				profileRiverView.IsFourColorDeck=true;
			}
		}

		private void ProfileForm_Load(object sender, System.EventArgs e)
		{
			EnableXPStyle();
		}

		/// <summary>
		/// Each of the eight view handlers below forwards to OnProfileModified.
		/// </summary>
		private void profilePreflopView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileFlopView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();	
		}

		private void profileTurnView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileRiverView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileBluffingView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileCheckRaiseView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileSlowPlayView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void profileNotesView_ControlDataModified(object sender, System.EventArgs e)
		{
			OnProfileModified();
		}

		private void ProfileForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The && short-circuits, so the alert appears only when there are unsaved changes, and
			// a Cancel answer keeps the form open. Complete runs in either case.
			e.Cancel = IsProfileModified == true && SaveFileAlert()==DialogResult.Cancel;
			StatusBox.StatusBoxController.Instance.Complete();
		}
	}
}

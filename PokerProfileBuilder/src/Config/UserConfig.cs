using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PokerProfileBuilder.Config
{
  /// <summary>
  /// The user's settings: recent files (the newest is the last file opened) and the four-colour
  /// deck. Kept as XML in the user's local application data folder and read back at the next
  /// start.
  /// </summary>
  public class UserConfig
  {
    #region Constants

    private const string fileName = "UserConfig.xml";

    #endregion

    #region Construction

    private static UserConfig instance = null;

    public UserConfig()
    {
    }

    /// <summary>
    /// Read from the user's file on first use; a new config when there is none yet.
    /// </summary>
    public static UserConfig Instance
    {
      get
      {
        if (instance == null)
        {
          if (File.Exists(FilePath))
          {
            using (FileStream stream = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
            {
              instance = (UserConfig)new XmlSerializer(typeof(UserConfig)).Deserialize(stream);
            }
          }
          else
          {
            instance = new UserConfig();
          }
        }
        return instance;
      }
    }

    #endregion

    #region Properties

    private static string FilePath
    {
      get { return Path.Combine(Application.LocalUserAppDataPath, fileName); }
    }

    private RecentFiles recentFiles = new RecentFiles();
    public RecentFiles RecentFiles
    {
      get { return recentFiles; }
      set { recentFiles = value; }
    }

    /// <summary>
    /// Setting it pushes the path to the front of RecentFiles, so the newest recent file is the
    /// last file opened.
    /// </summary>
    [XmlIgnore]
    public string LastFileOpened
    {
      get { return recentFiles[0]; }
      set { recentFiles.Push(value); }
    }

    private bool isFourColorDeck = false;
    public bool IsFourColorDeck
    {
      get { return isFourColorDeck; }
      set { isFourColorDeck = value; }
    }

    #endregion

    #region Methods

    public void Save()
    {
      using (FileStream stream = new FileStream(FilePath, FileMode.Create, FileAccess.Write))
      {
        new XmlSerializer(typeof(UserConfig)).Serialize(stream, this);
      }
    }

    #endregion
  }
}

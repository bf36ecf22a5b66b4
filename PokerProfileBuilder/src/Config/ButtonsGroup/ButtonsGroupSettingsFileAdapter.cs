/*
 * Loads the preset button settings a single time per process. The private constructor reads the
 * XML file, and Instance creates that one object on first use.
 */
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace PokerProfileBuilder.Config.ButtonsGroup
{
  /// <summary>
  /// Reads the preset buttons from ButtonsGroupSettings.xml beside the program, once. Settings is
  /// null when the file is not there.
  /// </summary>
  public class ButtonsGroupSettingsFileAdapter
  {
    private const string fileName = "ButtonsGroupSettings.xml";

    private static ButtonsGroupSettingsFileAdapter instance = null;
    private ButtonsGroupSettings settings = null;

    private ButtonsGroupSettingsFileAdapter()
    {
      // The file is looked up in the folder of the executing assembly's file, not in the current
      // directory.
      string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), fileName);
      if (File.Exists(filePath))
      {
        using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
        {
          // A malformed file makes XmlSerializer throw out of the constructor. Instance is then
          // never assigned, so the next call tries to read the file again.
          settings = (ButtonsGroupSettings)new XmlSerializer(typeof(ButtonsGroupSettings)).Deserialize(stream);
        }
      }
    }

    public static ButtonsGroupSettingsFileAdapter Instance
    {
      get
      {
        if (instance == null)
        {
          instance = new ButtonsGroupSettingsFileAdapter();
        }
        return instance;
      }
    }

    public ButtonsGroupSettings Settings
    {
      get { return settings; }
    }
  }
}

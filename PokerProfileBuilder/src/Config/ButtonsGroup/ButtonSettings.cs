using System.Xml.Serialization;
using PokerProfile.Data;

namespace PokerProfileBuilder.Config.ButtonsGroup
{
  /// <summary>
  /// XmlSerializer needs ActionRule declared here so the ActionRule property can be serialized; the
  /// public parameterless constructor is also required for deserialization.
  /// </summary>
  [XmlInclude(typeof(ActionRule))]
  public class ButtonSettings
  {
    #region Properties

    private string buttonName;
    public string ButtonName
    {
      get { return buttonName; }
      set { buttonName = value; }
    }

    private ActionRule actionRule;
    public ActionRule ActionRule
    {
      get { return actionRule; }
      set { actionRule = value; }
    }

    #endregion

    #region Constructors

    public ButtonSettings()
    {
    }

    #endregion

    #region Methods

    // <summary>
    // Gets a string that represents the current object.
    // </summary>
    // <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
      // Gives the list display text; returns null when no name has been set.
      return ButtonName;
    }

    #endregion
  }
}

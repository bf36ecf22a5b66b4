/*
 * Holds one ButtonSetSettings for each betting round (preflop, flop, turn and river), each exposed
 * through a plain get/set property over its own field.
 */
namespace PokerProfileBuilder.Config.ButtonsGroup
{
  public class ButtonsGroupSettings
  {
    /// <summary>
    /// Each round's set is created when the object is built, so a getter returns null only after
    /// null has been assigned through the matching setter.
    /// </summary>
    ButtonSetSettings preflopButtonSetSettings = new ButtonSetSettings();
    public ButtonSetSettings PreflopButtonSetSettings
    {
      get { return preflopButtonSetSettings; }
      set { preflopButtonSetSettings = value; }
    }

    ButtonSetSettings flopButtonSetSettings = new ButtonSetSettings();
    public ButtonSetSettings FlopButtonSetSettings
    {
      get { return flopButtonSetSettings; }
      set { flopButtonSetSettings = value; }
    }

    ButtonSetSettings turnButtonSetSettings = new ButtonSetSettings();
    public ButtonSetSettings TurnButtonSetSettings
    {
      get { return turnButtonSetSettings; }
      set { turnButtonSetSettings = value; }
    }

    ButtonSetSettings riverButtonSetSettings = new ButtonSetSettings();
    public ButtonSetSettings RiverButtonSetSettings
    {
      get { return riverButtonSetSettings; }
      set { riverButtonSetSettings = value; }
    }

    // <summary>
    // Initializes a new instance of the ButtonsGroupSettings class.
    // </summary>
    public ButtonsGroupSettings()
    {
    }
  }
}

using PokerProfile.Data;

namespace PokerProfileBuilder.Config.ButtonsGroup
{
  /// <summary>
  /// The preset buttons of one round, keyed by button index from 0; a missing index gives null.
  /// </summary>
  public class ButtonSetSettings
  {
    private KeyedItems<int, ButtonSettings> items = new KeyedItems<int, ButtonSettings>();
    public KeyedItems<int, ButtonSettings> Items
    {
      get { return items; }
      set { items = value; }
    }

    public ButtonSetSettings()
    {
    }
  }
}

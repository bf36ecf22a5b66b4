/*
 * Event data holding a button index, set once by the constructor, read-only afterwards and stored
 * without any range check.
 */
using System;

namespace PokerProfileBuilder.UI.ButtonsGroup
{
  public class FillButtonClickEventArgs : EventArgs
  {
    readonly int buttonIndex;
    public int ButtonIndex
    {
      get { return this.buttonIndex; }
    }

    public FillButtonClickEventArgs(int buttonIndex)
    {
      this.buttonIndex = buttonIndex;
    }
  }
}

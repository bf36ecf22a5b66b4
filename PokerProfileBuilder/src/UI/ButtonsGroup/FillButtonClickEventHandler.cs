/*
 * Declares the handler signature for fill-button clicks, which receive FillButtonClickEventArgs.
 */
namespace PokerProfileBuilder.UI.ButtonsGroup
{
  public delegate void FillButtonClickEventHandler(object sender, FillButtonClickEventArgs e);
}

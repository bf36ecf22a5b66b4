/*
 * Declares the handler signature for a grid's current-row change, which receives the old and new
 * row numbers.
 */
namespace PokerProfileBuilder.UI.ExtendedDataGrid
{
	public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);
}

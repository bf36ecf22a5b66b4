/*
 * Table kinds, with Null at 0 as the unset default.
 */
namespace PokerUI
{
	public enum TableTypes
	{
		Null				= 0,
		RingGame			= 1,
	}

}

/*
 * Serializable table positions, with Unknown as an alias of Null.
 */
using System;

namespace PokerProfile.Data
{
	[Serializable]
	public enum PositionTypes
	{
		Null,
		SmallBlind,
		BigBlind,
		UnderTheGun,
		Early,
		Middle,
		Late,
		Button,
		First,
		Last,
		Unknown = Null
	}
}

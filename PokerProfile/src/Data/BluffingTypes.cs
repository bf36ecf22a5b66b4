/*
 * Lists bluffing situations by street and position; Unknown aliases Null.
 */
namespace PokerProfile.Data
{
    public enum BluffingTypes
    {
        Null,
        FlopBlindJunk,
        FlopBlindSmallPair,
        FlopLateAllCheck,
        TurnLastNoBet,
        RiverLastAllCheck,
        Unknown = Null
    }
}

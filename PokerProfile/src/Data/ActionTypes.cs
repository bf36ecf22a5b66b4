/*
 * Lists the kinds of player action a hand record can hold.
 */
namespace PokerProfile.Data
{
    public enum ActionTypes
    {
        Null,
        Fold,
        Check,
        Bet,
        Call,
        Raise,
        Reraise,
        Ante,
        SmallBlind,
        BigBlind
    }
}

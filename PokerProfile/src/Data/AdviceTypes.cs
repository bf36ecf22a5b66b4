/*
 * Lists the advice kinds; Unknown is an alias sharing Null's value.
 */
namespace PokerProfile.Data
{
    public enum AdviceTypes
    {
        Null,
        Fold,
        Check,
        Call,
        Raise,
        Bet,
        Unknown = Null
    }
}

/*
 * Lists game rounds; Unknown aliases Null and Preflop aliases PreFlop.
 */
namespace PokerProfile.Data
{
    public enum RoundTypes
    {
        Null,
        PreFlop,
        Flop,
        Turn,
        River,
        Result,
        Unknown = Null,
        Preflop = PreFlop
    }
}

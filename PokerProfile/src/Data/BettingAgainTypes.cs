/*
 * Names pairs of streets; PreflopBetting, FlopBetting and TurnBetting alias FlopFlop, FlopTurn and
 * TurnRiver.
 */
namespace PokerProfile.Data
{
    public enum BettingAgainTypes
    {
        Null,
        FlopFlop,
        FlopTurn,
        TurnRiver,
        PreflopBetting = FlopFlop,
        FlopBetting = FlopTurn,
        TurnBetting = TurnRiver
    }
}

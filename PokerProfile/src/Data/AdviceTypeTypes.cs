namespace PokerProfile.Data
{
    /// <summary>
    /// Unknown marks advice of no special kind.
    /// </summary>
    public enum AdviceTypeTypes
    {
        Unknown,
        Bluffing,
        Slowplay,
        CheckRaise
    }
}

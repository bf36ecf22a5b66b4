/*
 * Lists how far betting has gone in a pot; Unknown aliases Null.
 */
namespace PokerProfile.Data
{
    public enum PotStateTypes
    {
        Null,
        NoCallers,
        Called,
        Raised,
        Reraised,
        ReraisedBack2U,
        Unknown = Null
    }
}

/*
 * Declares the settings-changed event handler signature and the comparison kinds a condition can
 * use, Between included.
 */
namespace PokerProfile.Data.TableTypes
{
    public delegate void TableTypeSettingsChangedEventHandler(object sender, System.EventArgs e);

    public enum ConditionType
    {
        Null,
        Equal,
        NotEqual,
        Less,
        Greater,
        LessOrEqual,
        GreaterOrEqual,
        Between
    }
}

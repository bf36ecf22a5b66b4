/*
 * Gives static lookup of the PokerUI.Strings resources in the running assembly, creating one
 * ResourceManager on first use and reusing it for every later call.
 */
using System.Text;
using System.Resources;
using System.Reflection;

namespace PokerUI
{
    internal class StringTable
    {
        static ResourceManager stringTable = null;

        /// <summary>
        /// Private constructor blocks instances; all members are static.
        /// </summary>
        private StringTable() { }

        public static ResourceManager getStringTable()
        {
            if (null == stringTable)
            {
                stringTable = new ResourceManager("PokerUI.Strings", Assembly.GetExecutingAssembly());
            }
            return stringTable;
        }

        public static string getFormatedString(string stringId, params object [] arg)
        {
            // A missing stringId makes GetString return null, and AppendFormat then throws
            // ArgumentNullException.
            return new StringBuilder().AppendFormat(getStringTable().GetString(stringId), arg).ToString();
        }

        public static string getString(string stringId)
        {
              return getStringTable().GetString(stringId);
        }

    }
}

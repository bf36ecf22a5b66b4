/*
 * Gives lazy, shared access to the PokerProfileBuilder.Strings resources in the executing
 * assembly, for plain or composite-formatted lookups by key.
 */
using System.Reflection;
using System.Text;
using System.Resources;
using System.Windows.Forms;
using PokerProfile.Data;

namespace PokerProfileBuilder.Utils
{
	internal class StringTable
	{
    static private ResourceManager stringTable = null;
    /// <summary>
    /// The private constructor blocks instances; every member is static.
    /// </summary>
    private StringTable() {}

    public static ResourceManager getStringTable()
    {
      if (stringTable == null)
      {        
        // Created on the first call and reused afterwards.
        stringTable = new ResourceManager("PokerProfileBuilder.Strings", Assembly.GetExecutingAssembly());
      }

      return stringTable;
    }
    static public string getFormatedString(string stringId, params object[] arg)
    {
      StringBuilder sb = new StringBuilder();

      // A missing key makes GetString return null, and AppendFormat then throws
      // ArgumentNullException.
      return sb.AppendFormat(getStringTable().GetString(stringId), arg).ToString();
    }
    static public string getString(string stringId)
    {
      return getStringTable().GetString(stringId);
    }
	}
}

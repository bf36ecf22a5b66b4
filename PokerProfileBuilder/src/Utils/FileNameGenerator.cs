/*
 * Finds a not-yet-existing path by appending the lowest free counter to the pattern's base name.
 * For example, folder "profiles" with pattern "prof.xml" tries profiles\prof1.xml, then prof2.xml,
 * and so on. GenerateFileName returns only the name part of that path.
 */
using System;
using System.Text;
using System.IO;

namespace PokerProfileBuilder.Utils
{
	/// <summary>
	/// Summary description for FileNameGenerator.
	/// </summary>
	public class FileNameGenerator
	{
		public static string GenerateFileName(string folderPath, string pattern)
		{
			return Path.GetFileName(GenerateFilePath(folderPath, pattern));
		}
		public static string GenerateFilePath(string folderPath, string pattern)
		{
			string fileExt = Path.GetExtension(pattern);
      string fileBasePath = Path.Combine(folderPath, Path.GetFileNameWithoutExtension(pattern));
      StringBuilder helpPath = new StringBuilder();

			// If every counter up to Int32.MaxValue - 1 is taken, the loop ends and returns the
			// last path tried, even though it exists.
			for(int nIndex = 1; nIndex < Int32.MaxValue; nIndex++)
			{
        helpPath.Remove(0, helpPath.Length);
        helpPath.Append(fileBasePath).Append(nIndex).Append(fileExt);

        if (!File.Exists(helpPath.ToString()))
        {
          break;
        }
			}
      
      return helpPath.ToString();
		}
	}
}

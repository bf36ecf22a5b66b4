using System;
using System.Collections;

namespace PokerProfileBuilder.Config
{
  public class RecentFiles : IEnumerable
  {
    #region Constants

    #region Constants -> Number of items in list

    private const int size = 4;

    #endregion

    #endregion

    #region Properties

    #region Properties -> RecentFiles

    /// <summary>
    /// Any out-of-range index returns null instead of throwing, e.g. index 4 on a list of 4 files.
    /// </summary>
    public string this[int index]
    {
      get
      {
        try
        {
          return (string)arRecentFiles[index];
        }
        catch (Exception)
        {
          return null;
        }
      }
    }

    #endregion

    #region Properties -> Count

    public int Count
    {
      get { return arRecentFiles.Count; }
    }

    #endregion

    #endregion

    #region Gegevens

    /// <summary>Collection met de recent geopende bestanden
    ///
    /// <seealso cref="Push" />
    /// <seealso cref="Add" />
    /// </summary>
    private ArrayList arRecentFiles = new ArrayList(size);

    #endregion

    #region Methods

    #region Methods -> recently opened file list

    public void Push(string fileName)
    {
      int position = -1;
      int p = 0;
      // Scans the whole list and keeps the last match, so a name already present moves to the
      // front rather than being duplicated.
      foreach (string s in this.arRecentFiles)
      {
        if (string.CompareOrdinal(s, fileName) == 0)
        {
          position = p;
        }
        p++;
      }
      if (position != -1)
      {
        arRecentFiles.RemoveAt(position);
      }
      // Newest name always goes to index 0; only the newest size names are kept.
      this.arRecentFiles.Insert(0, fileName);
      if (arRecentFiles.Count > size)
      {
        arRecentFiles.RemoveRange(size, arRecentFiles.Count - size);
      }
    }

    #endregion

    #region Methods -> Generiek

    public IEnumerator GetEnumerator()
    {
      return arRecentFiles.GetEnumerator();
    }

    /// <summary>
    /// Lets XmlSerializer rebuild the list in its saved order; a non-string item is added as null.
    /// </summary>
    public void Add(object obj)
    {
      this.arRecentFiles.Add(obj as string);
    }

    #endregion

    #endregion
  }
}

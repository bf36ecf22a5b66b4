namespace PokerProfile.Data.TableTypes
{
	/// <summary>
	/// Summary description for TableTypeAdapter.
	/// </summary>
	public class TableTypeAdapter
	{
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
		/// <summary>
		/// Stays null until a caller sets Name; nothing else is held.
		/// </summary>
		private string name = null;

		public TableTypeAdapter()
		{
		}
	}
}

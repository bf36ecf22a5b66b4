using System;
using System.Collections;

namespace PokerUI
{
	/// <summary>
	/// Root object of the auto-load profile settings saved as XML (*.autload): the table types
	/// file, the default profile, and a profile name per players count (rows for 2 to 10
	/// players) and table type (columns, in TableTypes order).
	/// </summary>
	public class AutoLoadProfileSettings
	{
		private const int PlayersCountRows = 9;

		private string tableTypeSettings;
		private string defaultProfile;
		private ArrayList tableTypes = new ArrayList();
		private ArrayList[] settings = new ArrayList[PlayersCountRows];

		public AutoLoadProfileSettings()
		{
			for (int i = 0; i < settings.Length; i++)
				settings[i] = new ArrayList();
		}

		/// <summary>
		/// Name of the table types settings file, without folder and extension.
		/// </summary>
		public string TableTypeSettings
		{ get { return tableTypeSettings; } set { tableTypeSettings = value; } }

		/// <summary>
		/// Name of the profile file, without folder and extension.
		/// </summary>
		public string DefaultProfile
		{ get { return defaultProfile; } set { defaultProfile = value; } }

		/// <summary>
		/// Each get builds a new array; the setter replaces the whole list.
		/// </summary>
		public string[] TableTypes
		{
			get { return (string[])tableTypes.ToArray(typeof(string)); }
			set { tableTypes = new ArrayList(value); }
		}

		/// <summary>
		/// One row per players count, each with one profile name ("" for none) per table type.
		/// </summary>
		public string[][] Settings
		{
			get
			{
				string[][] rows = new string[settings.Length][];
				for (int i = 0; i < settings.Length; i++)
					rows[i] = (string[])settings[i].ToArray(typeof(string));
				return rows;
			}
			set
			{
				settings = new ArrayList[value.Length];
				for (int i = 0; i < value.Length; i++)
					settings[i] = new ArrayList(value[i]);
			}
		}

		/// <summary>
		/// Adds a column with no profile in every row.
		/// </summary>
		public void AddTableType(string tableType)
		{
			tableTypes.Add(tableType);
			foreach (ArrayList row in settings)
				row.Add("");
		}

		/// <summary>
		/// Removes the first column of that name with its cells; throws ArgumentException if
		/// there is none.
		/// </summary>
		public void RemoveTableType(string tableType)
		{
			int index = tableTypes.IndexOf(tableType);

			if (index == -1)
				throw new ArgumentException();

			tableTypes.RemoveAt(index);
			foreach (ArrayList row in settings)
				row.RemoveAt(index);
		}

		/// <summary>
		/// The profile for a row (players count minus 2) and a table type.
		/// </summary>
		public string this[int row, string tableType]
		{
			get { return (string)settings[row][tableTypes.IndexOf(tableType)]; }
			set { settings[row][tableTypes.IndexOf(tableType)] = value; }
		}
	}
}

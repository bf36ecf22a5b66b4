/*
 * Holds a set of named table types plus two integer attributes for XML serialization, with add,
 * lookup-by-name and remove helpers over the list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace PokerProfile.Data.TableTypes
{
	/// <summary>
	/// Summary description for TableTypesSettings.
	/// </summary>
	public class TableTypesSettings
	{
		ArrayList tableTypes = new ArrayList();
		int parametersGroupId = -1;
		int handCount = 5;
		public TableTypesSettings()
		{
		}

		/// <summary>
		/// The getter builds a new array on each call and the setter replaces the list with one
		/// built from the given array, so editing the returned array does not change these
		/// settings.
		/// </summary>
		public TableType[] TableTypes
		{
			get
			{
				return (TableType[])tableTypes.ToArray(typeof(TableType));
			}
			set
			{
				tableTypes = new ArrayList(value);
			}
		}
		
		[XmlAttribute]
		public int ParametersGroupId
		{
			get { return parametersGroupId; }
			set { parametersGroupId = value; }
		}

		[XmlAttribute]
		public int HandCount
		{
			get { return handCount; }
			set { handCount = value; }
		}

		/// <summary>
		/// Throws ArgumentException for the same instance or for any table type whose Name is
		/// already present, which keeps names unique.
		/// </summary>
		public void AddTableType(TableType tableType)
		{
			if (tableTypes.IndexOf(tableType) != -1 ||
				GetTypeByName(tableType.Name) != null)
				throw new ArgumentException();
			tableTypes.Add(tableType);
		}

		/// <summary>
		/// Returns the first table type whose Name equals name, or null when none does.
		/// </summary>
		public TableType GetTypeByName(string name)
		{
			foreach (TableType tt in tableTypes)
				if (tt.Name == name)
					return tt;

			return null;
		}

		public void RemoveTableType(TableType tableType)
		{
			int idx = tableTypes.IndexOf(tableType);
			if (idx == -1)
				throw new ArgumentException();
			tableTypes.RemoveAt(idx);
		}
	}
}

/*
 * Serializable collection of table types plus a parameters group id and hand count, defaulting to
 * -1 and 5; names must be unique within it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace PokerUI
{
	public class TableTypesSettings
	{
		private ArrayList tableTypes = new ArrayList();
		private int parametersGroupId = -1;
		private int handCount = 5;

		public TableTypesSettings()
		{}

		public TableType[] TableTypes 
		{ get { return (TableType[])tableTypes.ToArray(typeof(TableType)); } 
			set { tableTypes = new ArrayList(value); } }

		[XmlAttribute]
		public int ParametersGroupId
		{ get { return parametersGroupId; } set { parametersGroupId = value; } }
		[XmlAttribute]
		public int HandCount
		{ get { return handCount; } set { handCount = value; } }

		public void AddTableType(TableType tableType)
		{
			// Rejects the same instance, or any type already using the name, compared
			// case-sensitively through GetTypeByName.
			if (tableTypes.IndexOf(tableType) != -1 ||
				GetTypeByName(tableType.Name) != null)
				throw new ArgumentException();

			tableTypes.Add(tableType);
		}

		public TableType GetTypeByName(string name)
		{
			// Linear scan that returns the first match, or null when no type has that name.
			foreach (TableType tableType in tableTypes)
				if (tableType.Name == name)
					return tableType;
			return null;
		}

		public void RemoveTableType(TableType tableType)
		{
			int index = tableTypes.IndexOf(tableType);

			if (index == -1)
				throw new ArgumentException();

			tableTypes.RemoveAt(index);
		}
	}
}

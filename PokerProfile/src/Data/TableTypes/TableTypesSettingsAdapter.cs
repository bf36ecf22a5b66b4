using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PokerProfile.Data.TableTypes
{
	/// <summary>
	/// One table type settings file (*.tbltypes): its name is the file name without extension,
	/// and the settings are read from it when first asked for.
	/// </summary>
	public class TableTypesSettingsAdapter
	{
		private string filePath;
		private TableTypesSettings tableTypesSettings = null;

		public TableTypesSettingsAdapter(string filePath)
		{
			this.filePath = filePath;
		}

		public string Name
		{
			get { return Path.GetFileNameWithoutExtension(filePath); }
		}

		/// <summary>
		/// True when this is the factory's current settings; setting it true makes it current,
		/// which raises TableTypeSettingsChanged. It reads the factory's static instance, not
		/// Instance, which may reload the list while a caller walks it.
		/// </summary>
		public bool IsCurrent
		{
			get { return String.Compare(Name, TableTypesSettingsFactory.instance.CurrentTableTypeSettingsName, true) == 0; }
			set
			{
				if (value)
					TableTypesSettingsFactory.instance.CurrentTableTypeSettingsName = Name;
			}
		}

		public TableTypesSettings TableTypesSettings
		{
			get
			{
				if (tableTypesSettings == null)
				{
					using (XmlTextReader reader = new XmlTextReader(filePath))
					{
						reader.XmlResolver = null;
						tableTypesSettings = (TableTypesSettings)new XmlSerializer(typeof(TableTypesSettings)).Deserialize(reader);
					}
				}
				return tableTypesSettings;
			}
		}

		public override string ToString()
		{
			return Name;
		}
	}
}

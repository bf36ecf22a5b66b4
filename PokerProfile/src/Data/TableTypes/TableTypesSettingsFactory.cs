using System;
using System.Collections;
using System.Reflection;
using System.IO;

namespace PokerProfile.Data.TableTypes
{
	/// <summary>
	/// Summary description for TableTypesSettingsFactory.
	/// </summary>
	public class TableTypesSettingsFactory
	{
		private const string TableTypeSettingsExtension = "tbltypes";
		private const string TableTypeSettingsDirectoryName = "TableTypeSettings";
		private const string TableTypeSettingsDefaultCurentName = "Default";
		private DateTime lastTableTypeSettingsWriteTime = DateTime.MinValue;
		private ArrayList tableTypeSettings = new ArrayList();
		private string currentTableTypeSettingsName;


		/// <summary>
		/// Private, so the only instance comes through Instance.
		/// </summary>
		private TableTypesSettingsFactory()
		{
			currentTableTypeSettingsName = TableTypeSettingsDefaultCurentName;
		}

		/// <summary>
		/// System generates event on this when changed TableTypeSettings Directory
		/// </summary>
		public static event TableTypeSettingsChangedEventHandler TableTypeSettingsChanged;

		/// <summary>
		/// Template method that calls each time when current table type settings are changed
		/// </summary>
		/// <param name="e"></param>
		protected virtual void OnTableTypeSettingsChanged(EventArgs e)
		{
			// Raised only when the setter runs; a reload from disk resets the name without raising
			// it.
			if (TableTypeSettingsChanged != null)
				TableTypeSettingsChanged(this, e);
		}

		/// <summary>
		/// Return path to Directory that contain TableTypes settings
		/// </summary>
		public string TableTypeSettingsPath
		{
			get
			{
				// The folder sits beside the running assembly, not the working directory.
				string path = Assembly.GetExecutingAssembly().Location;
				path = Path.GetDirectoryName(path);
				path = Path.Combine(path, TableTypeSettingsDirectoryName);
				return path;
			}
		}

		/// <summary>
		/// Current table Type Setting
		/// </summary>
		public string CurrentTableTypeSettingsName
		{
			get { return currentTableTypeSettingsName; }
			set
			{
				currentTableTypeSettingsName = value;

				OnTableTypeSettingsChanged(new EventArgs());
			}
		}

		/// <summary>
		/// Current TableTypes settings
		/// </summary>
		public TableTypesSettingsAdapter CurrentTableTypesSettings
		{
			get
			{
				// Returns the first adapter marked current, or null if none is or nothing loaded.
				foreach (TableTypesSettingsAdapter adp in tableTypeSettings)
					if (adp.IsCurrent)
						return adp;

				return null;
			}
		}

		/// <summary>
		/// Array of TableTypesSettings adapters.
		/// One adapter is created for each file in table types setting directory
		/// </summary>
		public ArrayList TableTypesSettings
		{
			get
			{
				// The live list is returned, so callers' changes affect the factory.
				return tableTypeSettings;
			}
		}

		/// <summary>
		/// Loades TableTypes settings from directory
		/// </summary>
		/// <returns>Instance of TableTypeSettings</returns>
		internal static TableTypesSettingsFactory instance = null;
		public static TableTypesSettingsFactory Instance
		{
			get
			{
				try
				{
					// Reloads when the folder's write time changes, which picks up files added,
					// removed or renamed there.
					if (instance == null ||
						instance.lastTableTypeSettingsWriteTime != Directory.GetLastWriteTimeUtc(instance.TableTypeSettingsPath))
					{
						if (instance == null)
							instance = new TableTypesSettingsFactory();
						else
						{
							// A reload drops all adapters and falls back to "Default" without
							// raising the change event.
							instance.tableTypeSettings.Clear();
							instance.currentTableTypeSettingsName = TableTypeSettingsDefaultCurentName;
						}
					
						string masks = "*." + TableTypeSettingsExtension;
						string[] tableTypeSettingsFiles = Directory.GetFiles(instance.TableTypeSettingsPath, masks);
					
						// Read after listing the files, so a change made between the two calls is
						// missed until the next one.
						instance.lastTableTypeSettingsWriteTime = Directory.GetLastWriteTimeUtc(instance.TableTypeSettingsPath);

						// One adapter per *.tbltypes file, in the order GetFiles returns them.
						foreach (string tableTypeSettingsFile in tableTypeSettingsFiles)
							instance.tableTypeSettings.Add(
								new TableTypesSettingsAdapter(tableTypeSettingsFile));
					}
				}
				catch (Exception)
				{
					// Any failure, such as a missing folder, leaves a fresh empty factory named
					// "Default"; the write time stays MinValue, so the next call tries again.
					instance = new TableTypesSettingsFactory();
				}

				return instance;
			}
		}
	}
}

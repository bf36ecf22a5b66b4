/*
 * Describes one sound event with its group, its sound file and whether that file ships with the
 * application, and resolves the file to a full path.
 */
using System.Reflection;
using System.IO;

namespace PokerUI
{
	public class SoundSettingsItem
	{
		const string defaultSoundFolderName = "SOUND";

		private string name;
		private string groupName;
		private string soundFile;
		private bool isPredefined;
		
		[System.Xml.Serialization.XmlIgnore()]
		public string SoundFilePath
		{
			// Predefined files resolve under a SOUND folder beside the running assembly, so a
			// soundFile of x.wav becomes <assembly folder>/SOUND/x.wav; other files are returned
			// as stored.
			get
			{
				string soundFilePath = null;

				if (isPredefined)
				{
					soundFilePath = Assembly.GetExecutingAssembly().Location;
					soundFilePath = Path.GetDirectoryName(soundFilePath);
					soundFilePath = Path.Combine(soundFilePath, defaultSoundFolderName);
					soundFilePath = Path.Combine(soundFilePath, soundFile);
				}
				else
				{
					soundFilePath = soundFile;
				}

				return soundFilePath;
			}
		}

		public string Name
		{
			get{ return name; }
			set{ name = value; }
		}

		public string GroupName
		{
			get{ return groupName; }
			set{ groupName = value; }
		}
	
		public string SoundFile
		{
			get{ return soundFile; }
			set{ soundFile = value; }
		}

		public bool IsPredefined
		{
			get{ return isPredefined; }
			set{ isPredefined = value; }
		}

		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create items while reading.
		/// </summary>
		public SoundSettingsItem()
		{
		}

		public SoundSettingsItem(string name, string groupName, string soundFile, bool isPredefined) : this()
		{
			this.name = name;
			this.groupName = groupName;
			this.soundFile = soundFile;
			this.isPredefined = isPredefined;
		}
	}
}

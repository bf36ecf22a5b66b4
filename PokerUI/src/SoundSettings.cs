/*
 * Holds the user's list of sound settings items in a form XmlSerializer can read and write through
 * the Items array property. It also builds two static tables lazily: seven default items and the
 * seven matching predefined sound file names. Both come from StringTable keys and share the same
 * order, from nut hand through deal.
 */
using System.Collections;

namespace PokerUI
{
	public class SoundSettings
	{
		private ArrayList soundSettingsItems;

		private static SoundSettingsItem[] defaultSoundSettingsItems;

		public SoundSettingsItem[] Items
		{
			// Returns a new array on each call, or an empty array when no items exist, so editing
			// the array does not change the stored list; the item objects themselves are shared.
			get 
			{
				if (soundSettingsItems != null)
				{
					return (SoundSettingsItem[])soundSettingsItems.ToArray(typeof(SoundSettingsItem));
				}
				else
				{
					return new SoundSettingsItem[0];
				}
			}
			// A null value is ignored, and the current list is kept.
			set 
			{ 
				if (value != null)
				{
					soundSettingsItems = new ArrayList(value);
				}
			}
		}

		public void AddSoundSettingsItem(SoundSettingsItem soundSettingsItem)
		{
			// The list is created on the first add, because the parameterless constructor leaves
			// it null.
			if (soundSettingsItems == null)
			{
				soundSettingsItems = new ArrayList();
			}

			soundSettingsItems.Add(soundSettingsItem);
		}

		/// <summary>
		/// Every caller gets the same array and the same item objects, so changing one of them
		/// alters the defaults for all later callers.
		/// </summary>
		public static SoundSettingsItem[] DefaultItems
		{
			get
			{
				if (defaultSoundSettingsItems == null)
				{
					InitDefaultSoundSettings();
				}

				return defaultSoundSettingsItems;
			}
		}

		public SoundSettings()
		{
		}

		private static void InitDefaultSoundSettings()
		{
			// Six action events use the action sounds group and deal uses the other sounds group.
			// All seven are marked predefined, so their files resolve under the application's
			// sound folder.
			defaultSoundSettingsItems = new SoundSettingsItem[7];
          
			defaultSoundSettingsItems[0] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.nuthand"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.nuthand"),
				true);

			defaultSoundSettingsItems[1] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.raise"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.raise"),
				true);

			defaultSoundSettingsItems[2] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.bet"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.bet"),
				true);

			defaultSoundSettingsItems[3] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.call"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.call"),
				true);

			defaultSoundSettingsItems[4] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.check"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.check"),
				true);

			defaultSoundSettingsItems[5] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.fold"),
				StringTable.getString("string.soundsettings.soundgroup.actionsounds"),
				StringTable.getString("string.soundsettings.soundfile.fold"),
				true);

			defaultSoundSettingsItems[6] = new SoundSettingsItem(
				StringTable.getString("string.soundsettings.gameevent.deal"),
				StringTable.getString("string.soundsettings.soundgroup.othersounds"),
				StringTable.getString("string.soundsettings.soundfile.deal"),
				true);
		}

		private static string[] predefinedSoundFiles;

		[System.Xml.Serialization.XmlIgnore()]
		public static string[] PredefinedSoundFiles
		{
			get
			{
				if (predefinedSoundFiles == null)
				{
					InitPredefinedSoundFiles();
				}

				return predefinedSoundFiles;
			}
		}

		private static void InitPredefinedSoundFiles()
		{
			// Index i holds the same sound file name as DefaultItems[i].
			predefinedSoundFiles = new string[7];

			predefinedSoundFiles[0] = StringTable.getString("string.soundsettings.soundfile.nuthand");
			predefinedSoundFiles[1] = StringTable.getString("string.soundsettings.soundfile.raise");
			predefinedSoundFiles[2] = StringTable.getString("string.soundsettings.soundfile.bet");
			predefinedSoundFiles[3] = StringTable.getString("string.soundsettings.soundfile.call");
			predefinedSoundFiles[4] = StringTable.getString("string.soundsettings.soundfile.check");
			predefinedSoundFiles[5] = StringTable.getString("string.soundsettings.soundfile.fold");
			predefinedSoundFiles[6] = StringTable.getString("string.soundsettings.soundfile.deal");
		}
	}
}

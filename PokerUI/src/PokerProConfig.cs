/*
 * Keeps the user's settings as one process-wide object that is read from an XML file on first
 * access and written back with XmlSerializer by Save. Instance loads lazily under a lock. Reload
 * drops the cached object so that the next access reads the file again, and SetConfig swaps in any
 * replacement object.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace PokerUI
{
	public class PokerProConfig
	{
		public const string FileName = "Example Vendor\\PokerProConfig.xml";
		
		private static PokerProConfig instance;
		private static object lockFlag = new Object();

		private string updateVersion;
		private string lic;
		private string password;
		private string email;
		private string userName;
		private bool fourColorDeck = true;
		private bool miniView = true;
		private bool autoCapture = true;
		private bool autoStartup = true;
		private int customerId = -1;
		private SoundSettings soundSettings;

		private OverlaySettings overlaySettings;

		private bool mute = false; 

		public PokerProConfig()
		{
		}

		[XmlIgnore]
		public static PokerProConfig Instance
		{
			get
			{
				lock(lockFlag)
				{
					if (instance == null)
					{
						// Any failure, including a missing file or malformed XML, falls back to a
						// new object with the field defaults: CustomerId is -1 and FourColorDeck,
						// MiniView, AutoCapture and AutoStartup are true.
						try
						{
							// GetDirectoryName drops the last segment of the per-user app-data
							// path, so the file sits one level above it, inside the subfolder
							// named by FileName.
							string pathToFile = Path.Combine(Path.GetDirectoryName(
								Application.LocalUserAppDataPath), FileName);
					
							using (Stream fs = new FileStream(pathToFile, FileMode.Open))
							{
								XmlSerializer ser = new XmlSerializer(typeof(PokerProConfig));
								instance = (PokerProConfig)ser.Deserialize(fs);
							}
						}
						catch (Exception)
						{
							instance = new PokerProConfig();
						}
					}
				}

				return instance;
			}
		}
		
		
		public static void Reload()
		{
			instance = null;
		}

		public void Save()
		{
			string pathToFile = Path.Combine(Path.GetDirectoryName(
				Application.LocalUserAppDataPath), FileName);
			// Creates the subfolder on first save; FileMode.Create then replaces any earlier file
			// completely.
			Directory.CreateDirectory(Path.GetDirectoryName(pathToFile));

			using (Stream fs = new FileStream(pathToFile, FileMode.Create))
			{
				XmlSerializer ser = new XmlSerializer(typeof(PokerProConfig));
				ser.Serialize(fs, instance);
			}
		}

		public object Clone()
		{
			// This is a shallow copy, so the SoundSettings and OverlaySettings objects stay shared
			// with the source.
			return this.MemberwiseClone();
		}

		public static void SetConfig(PokerProConfig cfg)
		{
			instance = cfg;
		}

		public bool FourColorDeck
		{
			set { fourColorDeck = value;}
			get { return fourColorDeck; }
		}

		public bool MiniView
		{
			set { miniView = value; }
			get { return miniView; }
		}

		public bool AutoCapture
		{
			set { autoCapture = value; }
			get { return autoCapture; }
		}

		public bool AutoStartup
		{
			set { autoStartup = value; }
			get { return autoStartup; }
		}

		public bool Mute
		{
			set { mute = value; }
			get { return mute; }
		}

		public string UpdateVersion
		{
			set { updateVersion = value; }
			get { return updateVersion; }
		}

		public string LIC
		{
			set { lic = value; }
			get { return lic; }
		}

		public string Password
		{
			set { password = value; }
			get { return password; }
		}

		public string Email
		{
			set { email = value; }
			get { return email; }
		}

		public string UserName
		{
			set { userName = value; }
			get { return userName; }
		}
		
		/// <summary>
		/// Written as an XML attribute of the root element rather than as a child element.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute()]
		public int CustomerId 
		{
			set { customerId = value; }
			get { return customerId; }
		}

		public SoundSettings SoundSettings
		{
			set { soundSettings = value; }
			get { return soundSettings; }
		}

		public OverlaySettings OverlaySettings
		{
			set { overlaySettings = value; }
			get { return overlaySettings; }
		}
	}
}

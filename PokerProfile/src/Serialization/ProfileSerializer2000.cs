/*
 * Reads and writes profiles as XML through XmlSerializer, tagged with format version 2.0.0.0.
 * CanDeserialize streams the file for a Version element and compares its four parts with that
 * version, without deserializing the whole profile. Serialize stamps the same version before
 * writing, so its files pass the check; Deserialize reads without checking the version.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using PokerProfile.Data;

namespace PokerProfile.Serialization
{
	public class ProfileSerializer2000 : IProfileSerializer
	{
		public ProfileSerializer2000()
		{
		}

		/// <summary>
		/// Shared by all instances; Version returns this same object.
		/// </summary>
		private static ProfileVersion version = new ProfileVersion(2, 0, 0, 0);


		public ProfileVersion Version
		{
			get { return version; }
		}

		public bool CanDeserialize(string pathFile)
		{
			bool isSucceed = false;
			XmlTextReader reader = null;
			int major = 0, minor = 0, build = 0, revision = 0;
			bool isMore;
			
			try
			{
				reader = new XmlTextReader(pathFile);
				// With no resolver, external entities or DTDs the file refers to are not fetched.
				reader.XmlResolver = null;

				isMore = true;
				while (reader.Read() && isMore)
				{
					// Parts absent from the file keep 0, so a Version holding only Major 2 yields
					// 2.0.0.0.
					if (reader.NodeType == XmlNodeType.Element && reader.Name.Equals("Version"))
					{
						// Scans children until the closing Version tag or the end of the file;
						// Major, Minor, Build and Revision may appear in any order.
						while (isMore)
						{
							isMore = reader.Read();

							if (reader.NodeType == XmlNodeType.Element)
							{
								if (reader.Name.Equals("Build"))
								{
									// Moves from the Build start tag to its text; an empty element
									// has no text node, so build stays 0.
									reader.Read();
									if (reader.NodeType == XmlNodeType.Text)
										build = XmlConvert.ToInt32(reader.Value);
								}
								else if (reader.Name.Equals("Major"))
								{
									reader.Read();
									if (reader.NodeType == XmlNodeType.Text)
										major = XmlConvert.ToInt32(reader.Value);
								}
								else if (reader.Name.Equals("Minor"))
								{
									reader.Read();
									if (reader.NodeType == XmlNodeType.Text)
										minor = XmlConvert.ToInt32(reader.Value);
								}
								else if (reader.Name.Equals("Revision"))
								{
									reader.Read();
									if (reader.NodeType == XmlNodeType.Text)
										revision = XmlConvert.ToInt32(reader.Value);
								}
							}
							else if (reader.NodeType == XmlNodeType.EndElement && reader.Name.Equals("Version"))
								isMore = false;
						}
					}
				}
			}
			catch (XmlException)
			{
				// Malformed XML stops the scan; the parts read so far are still compared below.
				isSucceed = false;
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}

			ProfileVersion fileVersion = new ProfileVersion(major, minor, build, revision);
			if (fileVersion == Version)
				isSucceed = true;

			return isSucceed;
		}

		public Profile Deserialize(string pathFile)
		{
			Profile profile = null;

			XmlSerializer deserializer = new XmlSerializer(typeof(Profile));
			using (TextReader reader = new StreamReader(pathFile))
			{
				XmlTextReader xmlReader = new XmlTextReader(reader);
				xmlReader.XmlResolver = null;
				// Normalization also checks character ranges, and Significant drops
				// whitespace-only nodes outside xml:space preserve.
				xmlReader.Normalization = true;
				xmlReader.WhitespaceHandling = WhitespaceHandling.Significant;
				profile = (Profile)deserializer.Deserialize(xmlReader);
			}
			
			return profile;
		}

		public void Serialize(Profile profile, string pathFile)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Profile));
			using (TextWriter writer = new StreamWriter(pathFile))
			{
				// Overwrites the caller's profile version so the written file carries 2.0.0.0.
				profile.Version = Version;
				serializer.Serialize(writer, profile);
			}
		}
	}
}

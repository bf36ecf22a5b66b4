using PokerProfile.Data;

namespace PokerProfile.Serialization
{
	/// <summary>
	/// Reads a profile of any known format version and writes the current one.
	/// </summary>
	public class ProfileSerializer
	{
		private static ProfileSerializer instance = null;

		/// <summary>
		/// The current format first.
		/// </summary>
		private IProfileSerializer[] serializers = new IProfileSerializer[] {
			new ProfileSerializer2000(), new ProfileSerializer1000() };

		private ProfileSerializer()
		{
		}

		public static ProfileSerializer Instance
		{
			get
			{
				if (instance == null)
					instance = new ProfileSerializer();
				return instance;
			}
		}

		/// <summary>
		/// The version of the file's format, or null when no serializer can read it.
		/// </summary>
		public ProfileVersion GetProfileVersion(string pathFile)
		{
			IProfileSerializer serializer = GetSerializer(pathFile);
			return serializer != null ? serializer.Version : null;
		}

		/// <summary>
		/// The profile in the file, or null when no serializer can read it.
		/// </summary>
		public Profile Deserialize(string pathFile)
		{
			IProfileSerializer serializer = GetSerializer(pathFile);
			return serializer != null ? serializer.Deserialize(pathFile) : null;
		}

		/// <summary>
		/// Writes the profile in the current version.
		/// </summary>
		public void Serialize(Profile profile, string pathFile)
		{
			serializers[0].Serialize(profile, pathFile);
		}

		private IProfileSerializer GetSerializer(string pathFile)
		{
			foreach (IProfileSerializer serializer in serializers)
				if (serializer.CanDeserialize(pathFile))
					return serializer;
			return null;
		}
	}
}

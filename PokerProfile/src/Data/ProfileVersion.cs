using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Version of a profile file format, written as the Version element with Major, Minor, Build
	/// and Revision children. Two versions are equal when all four numbers are.
	/// </summary>
	public class ProfileVersion : ICloneable
	{
		#region Member Variables

		private int major = 0;
		private int minor = 0;
		private int build = 0;
		private int revision = 0;

		#endregion

		#region Properties

		public int Major
		{
			get { return major; }
			set { major = value; }
		}

		public int Minor
		{
			get { return minor; }
			set { minor = value; }
		}

		public int Build
		{
			get { return build; }
			set { build = value; }
		}

		public int Revision
		{
			get { return revision; }
			set { revision = value; }
		}

		/// <summary>
		/// The version profiles are saved in: 2.0.0.0. Each call gives a new instance.
		/// </summary>
		public static ProfileVersion CurrentVersion
		{
			get { return new ProfileVersion(2, 0, 0, 0); }
		}

		#endregion

		#region Constructors

		public ProfileVersion()
		{
		}

		public ProfileVersion(int major, int minor, int build, int revision)
		{
			this.major = major;
			this.minor = minor;
			this.build = build;
			this.revision = revision;
		}

		#endregion

		#region Operators

		public static bool operator ==(ProfileVersion left, ProfileVersion right)
		{
			return Object.Equals(left, right);
		}

		public static bool operator !=(ProfileVersion left, ProfileVersion right)
		{
			return !Object.Equals(left, right);
		}

		public override bool Equals(object obj)
		{
			ProfileVersion version = obj as ProfileVersion;
			return (object)version != null && version.major == major && version.minor == minor &&
				version.build == build && version.revision == revision;
		}

		public override int GetHashCode()
		{
			return major ^ (minor << 8) ^ (build << 16) ^ (revision << 24);
		}

		#endregion

		public override string ToString()
		{
			return String.Format("{0}.{1}.{2}.{3}", major, minor, build, revision);
		}

		public Object Clone()
		{
			return new ProfileVersion(major, minor, build, revision);
		}
	}
}

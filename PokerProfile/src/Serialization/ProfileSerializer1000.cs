using System;
using System.Collections;
using System.IO;
using PokerProfile.Data;
using PokerProfile.Data.HandGroups;

namespace PokerProfile.Serialization
{
	/// <summary>
	/// Reads profiles of the old binary format, version 1.0.0.0; it cannot write them. The file
	/// has no header. Its sections follow Profile's member order, each read by its part reader:
	///   pre-flop rules  one ActionRule (pre-flop) per pre-flop hand group, in hand-group order
	///   flop rules      one ActionRule (flop, turn, river) per flop hand group, in order
	///   turn rules      the same for the turn hand groups
	///   river rules     the same for the river hand groups
	///   notes           500 characters, UTF-8 (one byte each for plain text), cut at the first NUL
	///   bluffing, check-raise, slow play
	/// An ActionRule is 7 records of a 4-byte position code and a recommended action; a
	/// recommended action is one Action (3 x 4 bytes) per pot state. Each rule is stored under
	/// its hand group's Id. A file is of this format when these readers consume it to its exact
	/// end.
	/// </summary>
	public class ProfileSerializer1000 : IProfileSerializer
	{
		private static ProfileVersion version = new ProfileVersion(1, 0, 0, 0);

		public ProfileSerializer1000()
		{
		}

		public ProfileVersion Version
		{
			get { return version; }
		}

		public bool CanDeserialize(string pathFile)
		{
			try
			{
				using (FileStream stream = File.OpenRead(pathFile))
				{
					Read(stream);
					return stream.Position == stream.Length;
				}
			}
			catch (EndOfStreamException)
			{
				return false;
			}
		}

		public Profile Deserialize(string pathFile)
		{
			using (FileStream stream = File.OpenRead(pathFile))
			{
				return Read(stream);
			}
		}

		public void Serialize(Profile profile, string pathFile)
		{
			throw new NotSupportedException("Profiles are saved in the current version only.");
		}

		private Profile Read(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			Profile profile = new Profile();

			profile.Version = Version.Clone() as ProfileVersion;
			ReadRules(reader, profile.PreFlopRules, HandGroupsProvider.Instance.PreFlopHandGroups, false);
			ReadRules(reader, profile.FlopRules, HandGroupsProvider.Instance.FlopHandGroups, true);
			ReadRules(reader, profile.TurnRules, HandGroupsProvider.Instance.TurnHandGroups, true);
			ReadRules(reader, profile.RiverRules, HandGroupsProvider.Instance.RiverHandGroups, true);
			profile.PlayerNotes = PlayerNotesBinarySerializer.Deserialize(reader);
			profile.Bluffing = BluffingBinarySerializer.Deserialize(reader);
			profile.CheckRaise = CheckRaiseBinarySerializer.Deserialize(reader);
			profile.SlowPlay = SlowPlayBinarySerializer.Deserialize(reader);

			return profile;
		}

		/// <summary>
		/// Hand groups have their index as Id, so the n-th rule goes under Id n.
		/// </summary>
		private static void ReadRules(BinaryReader reader, ActionRules rules, HandGroupsBase handGroups, bool isFTR)
		{
			for (int id = 0; id < handGroups.Items.Count; id++)
				rules.Items.Add(id, ActionRuleBinarySerializer.Deserialize(reader, isFTR));
		}
	}
}

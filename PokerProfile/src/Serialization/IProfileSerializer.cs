/*
 * Contract for a versioned profile format: check a file, read it, or write it.
 */
using PokerProfile.Data;

namespace PokerProfile.Serialization
{
	public interface IProfileSerializer
	{
		ProfileVersion Version { get;}
		bool CanDeserialize(string pathFile);
		Profile Deserialize(string pathFile);
		void Serialize(Profile profile, string pathFile);
	}
}

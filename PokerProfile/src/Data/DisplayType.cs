using System;

namespace PokerProfile.Data
{
	/// <summary>
	/// Base of the wrappers that give an enum value of a profile (round, position, pot state,
	/// advice) its display name.
	/// </summary>
	public abstract class DisplayType<T>
	{
		private T type;
		private string[] names;

		protected DisplayType(T type, string[] names)
		{
			this.type = type;
			this.names = names;
		}

		public T Type
		{
			get { return type; }
		}

		/// <summary>
		/// The display name; empty for Unknown.
		/// </summary>
		public override string ToString()
		{
			int index = Convert.ToInt32(type);
			return index < names.Length ? names[index] : "";
		}
	}
}

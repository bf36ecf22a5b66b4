/*
 * Holds a numeric id with a display name; ToString returns the name, so list controls show the
 * name.
 */
namespace PokerUI
{
	public class PokerClient
	{
		private int id;
		
		private string name;

		public PokerClient(int id, string name)
		{
			this.id = id;
			this.name = name;
		}
		
		public string Name
		{
			get { return name; }
		}

		public int Id
		{
			get { return id; }
		}

		override public string ToString()
		{
			return name;
		}
	}
}

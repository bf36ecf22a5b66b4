using System;
using System.Collections;
using System.Xml.Serialization;
using PokerProfile.Data.TableTypes;

namespace PokerUI
{
	/// <summary>
	/// Regelklasse, die einen Spielertypen bestimmt.
	/// </summary>
	public class PlayerType
    {
		private string		name;
		private string		pictureFilePath;
		private ArrayList	rules = new ArrayList();
		
		public PlayerType() {}
		
		public Rule[] Rules
		{
			get{return (Rule[])rules.ToArray(typeof(Rule));}
			set{rules = new ArrayList(value);}
		}

		[XmlAttribute()]
		public string Name
		{
			get{return name;}
			set{name = value;}
		}
		
		/// <summary>
		/// Without XmlAttribute this is written as a child element, not an attribute.
		/// </summary>
		public string PictureFilePath
		{
			get{return pictureFilePath;}
			set{pictureFilePath = value;}
		}
		
		/// <summary>
		/// Fügt die Regel <c>rule</c> in den Spielertyp ein.
		/// </summary>
		public void AddRule(Rule rule)
        {
			// Rule does not override Equals, so only the very same instance is refused; two rules
			// with equal values are both kept.
			if (rules.IndexOf(rule) != -1)
				throw new System.ArgumentException();
			rules.Add(rule);
		}
		
		/// <summary>
		/// Entfernt die angegebene Regel.
		/// </summary>
		public void RemoveRule(Rule rule)
        {
			int index = rules.IndexOf(rule);
			if (index == -1)
				throw new System.ArgumentException();
			rules.RemoveAt(index);
		}
	}
}

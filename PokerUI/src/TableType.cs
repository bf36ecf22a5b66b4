/*
 * Named table type with a picture path and a rule list that refuses duplicate adds and missing
 * removes, throwing ArgumentException.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using PokerProfile.Data.TableTypes;

namespace PokerUI
{
	public class TableType
	{
		private string name;
		private ArrayList rules = new ArrayList();
		private string pictureFilePath;

		public TableType()
		{}

		/// <summary>
		/// The getter returns a new array copy, so editing that array leaves the list unchanged;
		/// use AddRule and RemoveRule instead.
		/// </summary>
		public Rule[] Rules 
		{ get { return (Rule[])rules.ToArray(typeof(Rule)); } 
			set { rules = new ArrayList(value); } }

		[XmlAttribute]
		public string Name
		{ get { return name; } set { name = value; } }

		public string PictureFilePath
		{ get { return pictureFilePath; } set { pictureFilePath = value; } }

		public void AddRule(Rule rule)
		{
			if (rules.IndexOf(rule) != -1)
				throw new ArgumentException();

			rules.Add(rule);
		}

		public void RemoveRule(Rule rule)
		{
			int index = rules.IndexOf(rule);

			if (index == -1)
				throw new ArgumentException();

			rules.RemoveAt(index);
		}
	}
}

/*
 * Holds a named table type with a picture path and a list of rules, laid out for XML serialization
 * with Name as an attribute and the rules exposed as an array.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;

namespace PokerProfile.Data.TableTypes
{
	public class TableType
	{
		private string name;
		private string pictureFilePath;
		ArrayList rules = new ArrayList();

		public Rule[] Rules
		{
			get
			{
				return (Rule[])rules.ToArray(typeof(Rule));
			}
			set
			{
				rules = new ArrayList(value);
			}
		}
		
		[XmlAttribute]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string PictureFilePath
		{
			get { return pictureFilePath; }
			set { pictureFilePath = value; }
		}

		/// <summary>
		/// IndexOf compares with Equals, so adding a rule already present throws ArgumentException;
		/// RemoveRule likewise throws when the rule is absent.
		/// </summary>
		public void AddRule(Rule rule)
		{
			if (rules.IndexOf(rule) != -1)
				throw new ArgumentException();
			rules.Add(rule);
		}

		public void RemoveRule(Rule rule)
		{
			int idx = rules.IndexOf(rule);
			if ( idx == -1)
				throw new ArgumentException();
			rules.RemoveAt(idx);
		}
	}
}

using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace PokerProfile.Data
{
	/// <summary>
	/// Items of a profile part keyed by an int, an enum or a string (hand group id, position, pot
	/// state, hand type, table type name). It enumerates as DictionaryEntry. In XML each entry is an
	/// Item element with a Key attribute holding the value, written in key order, so XmlSerializer
	/// reads back the same contents.
	/// </summary>
	public class KeyedItems<TKey, TValue> : DictionaryBase, IXmlSerializable
	{
		#region Member Variables

		private static XmlSerializer valueSerializer = null;

		#endregion

		#region Properties

		/// <summary>
		/// A missing key gives the default value (null for classes).
		/// </summary>
		public TValue this[TKey key]
		{
			get
			{
				object value = Dictionary[key];
				return value == null ? default(TValue) : (TValue)value;
			}
			set { Dictionary[key] = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Throws ArgumentException when the key is already there.
		/// </summary>
		public void Add(TKey key, TValue value)
		{
			Dictionary.Add(key, value);
		}

		public TValue GetValue(TKey key)
		{
			return this[key];
		}

		/// <summary>
		/// Adds the entry, or replaces the value stored under the key.
		/// </summary>
		public void SetValue(TKey key, TValue value)
		{
			this[key] = value;
		}

		public bool Contains(TKey key)
		{
			return Dictionary.Contains(key);
		}

		/// <summary>
		/// Copies every entry into dest, cloning the values that are ICloneable, so the two share
		/// no part objects.
		/// </summary>
		public void CloneTo(KeyedItems<TKey, TValue> dest)
		{
			foreach (DictionaryEntry de in Dictionary)
			{
				ICloneable value = de.Value as ICloneable;
				dest.Dictionary[de.Key] = value != null ? value.Clone() : de.Value;
			}
		}

		#endregion

		#region IXmlSerializable

		private static XmlSerializer ValueSerializer
		{
			get
			{
				if (valueSerializer == null)
					valueSerializer = new XmlSerializer(typeof(TValue));
				return valueSerializer;
			}
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml(XmlReader reader)
		{
			bool isEmpty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (isEmpty)
				return;

			reader.MoveToContent();
			while (reader.NodeType == XmlNodeType.Element)
			{
				string key = reader.GetAttribute("Key");
				reader.ReadStartElement("Item");
				reader.MoveToContent();
				Dictionary[typeof(TKey).IsEnum ? Enum.Parse(typeof(TKey), key)
					: Convert.ChangeType(key, typeof(TKey), CultureInfo.InvariantCulture)] = ValueSerializer.Deserialize(reader);
				reader.MoveToContent();
				reader.ReadEndElement();
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		public void WriteXml(XmlWriter writer)
		{
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add("", "");

			ArrayList keys = new ArrayList(Dictionary.Keys);
			keys.Sort();
			foreach (object key in keys)
			{
				writer.WriteStartElement("Item");
				writer.WriteAttributeString("Key", Convert.ToString(key, CultureInfo.InvariantCulture));
				ValueSerializer.Serialize(writer, Dictionary[key], namespaces);
				writer.WriteEndElement();
			}
		}

		#endregion
	}
}

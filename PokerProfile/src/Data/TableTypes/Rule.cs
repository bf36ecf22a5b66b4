/*
 * Holds one rule as XML attributes (a variable name, a condition and two double values), each
 * exposed as a public read/write property so XmlSerializer can fill it through the parameterless
 * constructor.
 */
using PokerProfile;
using System.Xml.Serialization;

namespace PokerProfile.Data.TableTypes
{
	/// <summary>
	/// Klasse zum Kapseln einer Änderungsregel im XML-Format.
	/// </summary>
	public class Rule
    {
		private string				variable;
		/// <summary>
		/// When the XML omits these attributes, the condition stays Equal and both values stay 0.
		/// </summary>
		private ConditionType	condition = ConditionType.Equal;
		private double				value1 = 0;
		private double				value2 = 0;
		
		public Rule() {}
		
		[XmlAttribute()]
		public ConditionType Condition
		{
			get {return condition;}
			set {condition = value;}
		}
		
		[XmlAttribute()]
		public double Value1
		{
			get {return value1;}
			set {value1 = value;}
		}
		
		[XmlAttribute()]
		public double Value2
		{
			get {return value2;}
			set {value2 = value;}
		}
		
		[XmlAttribute()]
		public string Variable
		{
			get {return variable;}
			set {variable = value;}
		}
	}
}

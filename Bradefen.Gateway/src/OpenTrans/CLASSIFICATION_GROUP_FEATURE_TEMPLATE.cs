namespace Bradefen.Gateway.OpenTrans
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://www.bmecat.org/bmecat/2005")]
	[XmlRoot(Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
	public class CLASSIFICATION_GROUP_FEATURE_TEMPLATE
	{
		public string FT_IDREF { get; set; }

		public string FT_MANDATORY { get; set; }

		public FT_DATATYPE FT_DATATYPE { get; set; }

		[XmlIgnore]
		public bool FT_DATATYPESpecified { get; set; }

		[XmlElement("FT_UNIT", typeof(string))]
		[XmlElement("FT_UNIT_IDREF", typeof(string))]
		[XmlChoiceIdentifier("ItemElementName")]
		public string Item { get; set; }

		[XmlIgnore]
		public ItemChoiceType2 ItemElementName { get; set; }

		[XmlElement(DataType = "integer")]
		public string FT_ORDER { get; set; }

		[XmlElement("FT_ALLOWED_VALUES", typeof(FT_ALLOWED_VALUES))]
		[XmlElement("FT_VALUES", typeof(FT_VALUES))]
		public object Item1 { get; set; }

		public FT_VALENCY FT_VALENCY { get; set; }

		[XmlIgnore]
		public bool FT_VALENCYSpecified { get; set; }

		[XmlElement("FT_SYMBOL")]
		public FT_SYMBOL[] FT_SYMBOL { get; set; }

		[XmlArrayItem("SYNONYM", IsNullable = false)]
		public SYNONYM[] FT_SYNONYMS { get; set; }

		[XmlArrayItem("MIME", IsNullable = false)]
		public MIME[] MIME_INFO { get; set; }

		public typeSOURCE FT_SOURCE { get; set; }

		[XmlElement("FT_NOTE")]
		public FT_NOTE[] FT_NOTE { get; set; }

		[XmlElement("FT_REMARK")]
		public FT_REMARK[] FT_REMARK { get; set; }

		[XmlArrayItem("FT_IDREF", IsNullable = false)]
		public string[] FT_DEPENDENCIES { get; set; }

		public CLASSIFICATION_GROUP_FEATURE_TEMPLATE()
		{
			FT_VALENCY = Bradefen.Gateway.OpenTrans.FT_VALENCY.univalent;
		}
	}
}

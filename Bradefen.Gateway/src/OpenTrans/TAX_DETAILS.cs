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
	public class TAX_DETAILS
	{
		[XmlElement(DataType = "integer")]
		public string CALCULATION_SEQUENCE { get; set; }

		public string TAX_CATEGORY { get; set; }

		public string TAX_TYPE { get; set; }

		public decimal TAX { get; set; }

		[XmlIgnore]
		public bool TAXSpecified { get; set; }

		[XmlElement("EXEMPTION_REASON")]
		public EXEMPTION_REASON[] EXEMPTION_REASON { get; set; }

		[XmlElement("JURISDICTION")]
		public JURISDICTION[] JURISDICTION { get; set; }

		public TAX_DETAILS()
		{
			CALCULATION_SEQUENCE = "1";
			TAX_TYPE = "vat";
		}
	}
}

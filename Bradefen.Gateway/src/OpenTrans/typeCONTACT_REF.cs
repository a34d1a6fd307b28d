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
	[XmlType(Namespace = "http://www.bmecat.org/bmecat/2005")]
	[XmlRoot("ARTICLE_CONTACTS", Namespace = "http://www.bmecat.org/bmecat/2005", IsNullable = false)]
	public class typeCONTACT_REF
	{
		public typePARTY_ID PARTY_IDREF { get; set; }

		[XmlElement("CONTACT_IDREF")]
		public string[] CONTACT_IDREF { get; set; }
	}
}

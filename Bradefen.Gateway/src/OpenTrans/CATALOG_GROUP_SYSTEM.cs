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
	public class CATALOG_GROUP_SYSTEM
	{
		public string GROUP_SYSTEM_ID { get; set; }

		[XmlElement("GROUP_SYSTEM_NAME")]
		public GROUP_SYSTEM_NAME[] GROUP_SYSTEM_NAME { get; set; }

		[XmlElement("CATALOG_STRUCTURE")]
		public CATALOG_STRUCTURE[] CATALOG_STRUCTURE { get; set; }

		[XmlElement("GROUP_SYSTEM_DESCRIPTION")]
		public GROUP_SYSTEM_DESCRIPTION[] GROUP_SYSTEM_DESCRIPTION { get; set; }
	}
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Order;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-title")]
[XmlRoot("PartnerTitle", Namespace = "", IsNullable = false)]
public enum ttitle
{
	Herr,
	Frau,
	Firma,
}

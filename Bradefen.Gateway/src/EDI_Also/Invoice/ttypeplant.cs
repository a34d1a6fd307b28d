using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Invoice;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-plant")]
public enum ttypeplant
{
	[XmlEnum("0014")]
	Item0014,

	[XmlEnum("0045")]
	Item0045,

	[XmlEnum("0046")]
	Item0046,
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Order;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-yesno")]
[XmlRoot("Required", Namespace = "", IsNullable = false)]
public enum tyesno
{
	Yes,
	No,
}

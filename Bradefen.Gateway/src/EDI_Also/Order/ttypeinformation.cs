using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Order;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-information")]
public enum ttypeinformation
{
	Line1,

	Line2,

	Line3,

	Line4,

	Line5,

	Line6,

	Line7,

	Line8,

	Line9,

	Line10,

	Line11,

	Line12,

	Line13,

	Line14,

	Line15,

	Line16,

	Line17,

	Line18,

	Line19,

	Line20,
}

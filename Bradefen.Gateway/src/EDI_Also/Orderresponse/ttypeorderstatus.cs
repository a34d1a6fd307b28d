using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Orderresponse;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-orderstatus")]
public enum ttypeorderstatus
{
	Open,
	InProcess,
	Done,
	Unknown,
	NotRejected,
	PartialRejected,
	Rejected,
	NotShipped,
	PartialShipped,
	Shipped,
	Blocked,
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Orderresponse;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-line-number")]
public enum ttypelinenumber
{
	SalesOrder,
	PurchaseOrder,
	Delivery,
	Invoice,
	Payment,
	CreditNote,
	ServiceNote,
}

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Order;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-partner")]
public enum ttypepartner
{
	Distributor,
	ILN,
	InvoicingParty,
	BillTo,
	DeliveryParty,
	Buyer,
	Account,
	Manufacturer,
}

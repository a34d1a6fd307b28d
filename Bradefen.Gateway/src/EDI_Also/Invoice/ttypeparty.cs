using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Invoice;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-party")]
public enum ttypeparty
{
	Buyer,
	DeliveryParty,
	Consignment,
	CustomerAdvisor,
	Enduser,
	Carrier,
	Bank,
	Payer,
	Payee,
	Vendor,
	InvoicingParty,
	BillTo,
}

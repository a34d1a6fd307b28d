using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Order;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-document")]
public enum ttypedocument
{
	EndCustomer,
	Branch,
	DeliveryParty,
	Delivery,
	PurchaseOrder,
	Shop,
	PurchaseOrderDistributor,
	SalesOrder,
	Invoice,
	CreditNote,
	Proforma,
	Commercial,
	Credit,
	Debit,
	Remittance,
	ServiceNote,

	[XmlEnum("CreditNote")]
	CreditNote1,
}

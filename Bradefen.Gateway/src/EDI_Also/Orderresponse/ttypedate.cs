using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Orderresponse;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-date")]
public enum ttypedate
{
	PurchaseOrder,
	Request,
	SalesOrder,
	Schedule,
	Message,
	EndCustomer,
	Invoice,
	Document,
	Due,
	Delivery,
	PaymentForm,
	Remittance,
	Returned,
	CreditNote,
	ServiceNote,
	ReturnNotification,
	ServiceNotification,
}

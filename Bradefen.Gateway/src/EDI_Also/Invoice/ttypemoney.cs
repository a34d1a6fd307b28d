using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Invoice;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-money")]
public enum ttypemoney
{
	NetCustomer,
	SumDelivery,
	Condition,
	NetCustomerIncludingConditions,
	SumNetPosition,
	VAT,
	SumNet,
	SumVAT,
	SumGros,
	Remittance,
	Discount,
	CashDiscount,
}

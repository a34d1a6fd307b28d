using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Invoice;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-product-number")]
public enum ttypeproductnumber
{
	Distributor,
	EAN,
	Buyer,
	Manufacturer,
	ThirdParty,
	Statistical,
	Vendor,
}

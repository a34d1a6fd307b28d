using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_EGIS;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(AnonymousType = true, Namespace = "http://www.egis-online.de/EBC/schema/PurchaseOrderRequest")]
[XmlRoot(Namespace = "http://www.egis-online.de/EBC/schema/PurchaseOrderRequest", IsNullable = false)]
public enum CompleteShipmentDesired
{
	yes,

	no,
}

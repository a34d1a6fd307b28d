using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Orderresponse;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-serialnumber")]
public enum ttypeserialnumber
{
	IMEI,

	MAC,

	Serial,

	Serial2,

	Telephone,

	ctmMAC,

	mtaMAC,

	SIM,

	ICC,

	EG,

	[XmlEnum("Karten-Nummer-Bis")]
	KartenNummerBis,

	CPU,

	[XmlEnum("EAN/HTN")]
	EANHTN,

	[XmlEnum("CWMP-Account")]
	CWMPAccount,
}

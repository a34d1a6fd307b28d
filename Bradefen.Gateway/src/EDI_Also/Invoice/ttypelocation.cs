using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Bradefen.Gateway.EDI_Also.Invoice;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[XmlType(TypeName = "t-type-location")]
[XmlRoot("Location", Namespace = "", IsNullable = false)]
public enum ttypelocation
{
	[XmlEnum("0001")]
	Item0001,

	[XmlEnum("0002")]
	Item0002,

	[XmlEnum("0003")]
	Item0003,

	[XmlEnum("0004")]
	Item0004,

	[XmlEnum("0005")]
	Item0005,

	[XmlEnum("0006")]
	Item0006,

	[XmlEnum("0007")]
	Item0007,

	[XmlEnum("0020")]
	Item0020,

	[XmlEnum("0022")]
	Item0022,

	[XmlEnum("0041")]
	Item0041,

	[XmlEnum("0042")]
	Item0042,

	[XmlEnum("0050")]
	Item0050,

	[XmlEnum("0060")]
	Item0060,

	[XmlEnum("0101")]
	Item0101,

	[XmlEnum("0103")]
	Item0103,

	[XmlEnum("0104")]
	Item0104,

	[XmlEnum("0106")]
	Item0106,

	[XmlEnum("0201")]
	Item0201,

	[XmlEnum("0203")]
	Item0203,

	[XmlEnum("0221")]
	Item0221,

	[XmlEnum("0222")]
	Item0222,

	[XmlEnum("0207")]
	Item0207,
}

using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Threat level named by a filter element of a result filter.
/// </summary>
public enum FilterLevel
{
    [XmlEnum("High")] High,
    [XmlEnum("Medium")] Medium,
    [XmlEnum("Low")] Low,
    [XmlEnum("Log")] Log,
    [XmlEnum("False Positive")] FalsePositive
}

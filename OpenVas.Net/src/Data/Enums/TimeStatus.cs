using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Whether a certificate is valid, expired or not active yet.
/// </summary>
public enum TimeStatus
{
    [XmlEnum("valid")] Valid,
    [XmlEnum("expired")] Expired,
    [XmlEnum("inactive")] Inactive,
    [XmlEnum("unknown")] Unknown
}

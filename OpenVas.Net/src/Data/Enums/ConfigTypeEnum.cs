using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Scanner type of a scan config (0 OpenVAS, 1 OSP).
/// </summary>
public enum ConfigTypeEnum
{
    [XmlEnum("0")] OpenVAS = 0,
    [XmlEnum("1")] OSP = 1
}

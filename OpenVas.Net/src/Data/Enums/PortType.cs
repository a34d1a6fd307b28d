using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Protocol of a port range.
/// </summary>
public enum PortType
{
    [XmlEnum("tcp")] TCP,
    [XmlEnum("udp")] UDP
}

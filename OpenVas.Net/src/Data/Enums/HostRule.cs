using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Host access rule of a user: 0 forbidden, 1 allowed, 2 all allowed, 3 custom.
/// </summary>
public enum HostRule
{
    [XmlEnum("0")] Forbidden = 0,
    [XmlEnum("1")] Allowed = 1,
    [XmlEnum("2")] AllAllowed = 2,
    [XmlEnum("3")] Custom = 3
}

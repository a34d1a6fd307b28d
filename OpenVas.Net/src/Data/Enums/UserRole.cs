using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Role of the authenticated user, as the authenticate reply names it.
/// </summary>
public enum UserRole
{
    [XmlEnum("Admin")] Admin,
    [XmlEnum("Guest")] Guest,
    [XmlEnum("Info")] Info,
    [XmlEnum("Monitor")] Monitor,
    [XmlEnum("Observer")] Observer,
    [XmlEnum("Super Admin")] SuperAdmin,
    [XmlEnum("User")] User
}

using System.Xml.Serialization;

namespace OpenVas.Net.Data.Requests;

/// <summary>
/// Help type of the help command (blank or "brief"); the schema reply uses it for its content type.
/// </summary>
public enum HelpType
{
    [XmlEnum("")] Default,
    [XmlEnum("brief")] Brief,
    [XmlEnum("text/xml")] Xml
}

using System.Xml.Serialization;

namespace OpenVas.Net.Data.Requests;

/// <summary>
/// Format of the help command and of its schema reply.
/// </summary>
public enum HelpFormat
{
    [XmlEnum("HTML")] HTML,
    [XmlEnum("RNC")] RNC,
    [XmlEnum("TEXT")] TEXT,
    [XmlEnum("XML")] XML
}

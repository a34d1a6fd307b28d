using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Export or package format of a credential.
/// </summary>
public enum FormatType
{
    [XmlEnum("key")] Key,
    [XmlEnum("rpm")] RPM,
    [XmlEnum("deb")] DEB,
    [XmlEnum("exe")] EXE,
    [XmlEnum("pem")] PEM
}

using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// SNMP authentication algorithm.
/// </summary>
public enum AuthAlgorithm
{
    [XmlEnum("md5")] MD5,
    [XmlEnum("sha1")] SHA1
}

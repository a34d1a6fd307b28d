using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// SNMP privacy algorithm; blank when none is used.
/// </summary>
public enum SNMPAlgorithm
{
    [XmlEnum("")] None,
    [XmlEnum("aes")] AES,
    [XmlEnum("des")] DES
}

using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Kind of a credential (type).
/// </summary>
public enum CredentialType
{
    [XmlEnum("cc")] ClientCertificate,
    [XmlEnum("pgp")] PGP,
    [XmlEnum("pw")] Password,
    [XmlEnum("smime")] SMIME,
    [XmlEnum("snmp")] SNMP,
    [XmlEnum("up")] UsernamePassword,
    [XmlEnum("usk")] UsernameSSHKey
}

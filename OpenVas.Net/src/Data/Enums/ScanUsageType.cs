using System.Xml.Serialization;

namespace OpenVas.Net.Data.Enums;

/// <summary>
/// Usage type of a task or scan config (usage_type).
/// </summary>
public enum ScanUsageType
{
    [XmlEnum("scan")] Scan,
    [XmlEnum("audit")] Audit
}

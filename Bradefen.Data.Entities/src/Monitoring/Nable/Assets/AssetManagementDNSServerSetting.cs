/*
 * Holds one DNS server's settings as mostly nullable flags, where null leaves a flag unknown
 * rather than false; ToString returns the fixed label "DNS Einstellung".
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDNSServerSetting : BaseEntity
{
    public virtual int DNSServerI3D { get; set; }

    public bool? BindSecondaries { get; set; }

    public int BootMethod { get; set; }

    public bool? EnableIPv6 { get; set; }

    public bool? LocalNetPriority { get; set; }

    public string VersionNumber { get; set; }

    public bool? RoundRobin { get; set; }

    public bool? StrictFileParsing { get; set; }

    public override string ToString()
    {
        return "DNS Einstellung";
    }
}

/*
 * Holds one DHCP lease entry: host name, IPv4 address, MAC, mask, comment, reserved flag and
 * expiry, all as strings.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerSubnetLeaseInfo : BaseEntity
{
    public virtual int? ServerSubnetInfoI3D { get; set; }

    public string LeaseHostInfoComment { get; set; }

    public string LeaseHostInfoIPv4 { get; set; }

    public string LeaseHostInfoIsReserved { get; set; }

    /// <summary>
    /// Expiry is text, not DateTime, so sorting or comparing it needs parsing first.
    /// </summary>
    public string LeaseHostInfoLeaseExpires { get; set; }

    public string LeaseHostInfoMAC { get; set; }

    public string LeaseHostInfoMask { get; set; }

    public string LeaseHostInfoName { get; set; }

    public override string ToString()
    {
        return LeaseHostInfoName;
    }
}

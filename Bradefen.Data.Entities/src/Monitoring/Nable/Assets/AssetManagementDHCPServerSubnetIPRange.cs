/*
 * Holds one IP address range inside a DHCP subnet, with both ends and the type kept as text.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerSubnetIPRange : BaseEntity
{
    public virtual int? ServerSubnetInfoI3D { get; set; }

    public string IpRangeHighAddress { get; set; }

    public string IpRangeLowAddress { get; set; }

    public string IpRangeType { get; set; }

    public override string ToString()
    {
        return string.Format("IP Bereich ({0} - {1})", IpRangeLowAddress, IpRangeHighAddress);
    }
}

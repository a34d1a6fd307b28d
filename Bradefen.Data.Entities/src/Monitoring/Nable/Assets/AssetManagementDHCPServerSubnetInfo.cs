/*
 * Holds one DHCP subnet's address, name, status, mask, lease duration and offer delay, all as
 * text; ToString shows the subnet name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerSubnetInfo : BaseEntity
{
    public virtual int? ServerConfigurationI3D { get; set; }

    public string Subnet { get; set; }

    public string SubNetName { get; set; }

    public string SubNetStatus { get; set; }

    public string SubNetMask { get; set; }

    public string SubNetLeaseDuration { get; set; }

    public string SubNetOfferDelay { get; set; }

    public override string ToString()
    {
        return SubNetName;
    }
}

/*
 * Holds one DHCP server's name, version and last update time, with nullable customer and site
 * values; ToString shows the server name.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDHCPServerConfiguration : BaseEntity
{
    public virtual int? CustomerI3D { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public string ServerVersion { get; set; }

    public string ServerName { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return ServerName;
    }
}

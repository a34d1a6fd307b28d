/*
 * Holds one DNS server's name, IP address and last update time; the customer value is required,
 * while the site value may be null.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDNSServer : BaseEntity
{
    public virtual int CustomerI3D { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public string ServerName { get; set; }

    public string IPAddress { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return ServerName;
    }
}

/*
 * IIS server recorded for a customer, with nullable, virtual customer and site references;
 * ToString shows ServerName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementIISServer : BaseEntity
{
    public virtual int? CustomerI3D { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public string ServerName { get; set; }

    public string ServerIP { get; set; }

    public DateTime? LastUpdate { get; set; }

    public override string ToString()
    {
        return ServerName;
    }
}

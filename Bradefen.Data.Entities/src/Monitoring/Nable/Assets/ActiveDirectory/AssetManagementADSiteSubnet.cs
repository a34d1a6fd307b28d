/*
 * Subnet string stored for a site, linked by ADSiteI3D.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADSiteSubnet : BaseEntity
{
    public virtual int ADSiteI3D { get; set; }

    public virtual string Subnetz { get; set; }
}

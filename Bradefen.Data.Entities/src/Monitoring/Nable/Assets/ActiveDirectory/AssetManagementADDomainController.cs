/*
 * Domain controller row linked to its domain by ADDomainI3D, with site, server name and server OS.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.ActiveDirectory;

public class AssetManagementADDomainController : BaseEntity
{
    public virtual int ADDomainI3D { get; set; }

    public virtual string SiteName { get; set; }
    public virtual string ServerName { get; set; }
    public virtual string ServerOS { get; set; }
}

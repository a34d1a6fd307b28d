/*
 * Public network range for a customer and optional site: name, description, network ID, lower and
 * upper IP and subnet mask, all strings with no range check here.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementPublicNetwork : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual string NetworkID { get; set; }
    public virtual string LowerIP { get; set; }
    public virtual string UpperIP { get; set; }
    public virtual string SubnetMask { get; set; }
}

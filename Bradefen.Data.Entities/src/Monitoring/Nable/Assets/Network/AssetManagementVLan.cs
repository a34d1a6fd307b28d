/*
 * VLAN record per customer with optional site and assignment keys: name, description, VLAN ID, IP
 * range and subnet mask, all strings, so a VLAN ID such as 10 is stored as text.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementVLan : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual string VlanID { get; set; }
    public virtual string LowerIP { get; set; }
    public virtual string UpperIP { get; set; }
    public virtual string SubnetMask { get; set; }
    public virtual int? CustomerAssignmentI3D { get; set; }
}

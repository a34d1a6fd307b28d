/*
 * Network device record per customer with optional site and customer assignment keys, plus name,
 * description, device kind and MAC address as free strings.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementNetworkDevice : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual string DeviceKind { get; set; }
    public virtual string MacAddress { get; set; }
    public virtual int? CustomerAssignmentI3D { get; set; }
}

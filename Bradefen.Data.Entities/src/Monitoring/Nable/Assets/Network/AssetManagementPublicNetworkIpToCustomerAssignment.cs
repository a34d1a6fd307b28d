/*
 * Assigns a public IP key to a customer and optionally to a device, with a nullable asset kind.
 */
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;

public class AssetManagementPublicNetworkIpToCustomerAssignment : BaseEntity
{
    public virtual int PublicNetworkIPI3D { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual int? DeviceI3D { get; set; }
    public virtual BradefenObjectKindNumeric? AssetType { get; set; }
}

/*
 * Link row pairing one driver version key with one model key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotModelToVersion : BaseEntity
{
    public virtual int VersionI3D { get; set; }
    public virtual int ModelI3D { get; set; }
}

/*
 * Link row pairing one driver version key with one type key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotTypToVersion : BaseEntity
{
    public virtual int VersionI3D { get; set; }
    public virtual int TypI3D { get; set; }
}

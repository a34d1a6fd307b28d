/*
 * Link row pairing one model key with one type key.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotTypToModel : BaseEntity
{
    public virtual int ModelI3D { get; set; }
    public virtual int TypI3D { get; set; }
}

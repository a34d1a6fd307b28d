/*
 * Driver entry with name, description, category key and creator; DefaultVersionI3D is nullable, so
 * a driver may have no default version.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotDriver : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual int CategoryI3D { get; set; }
    public virtual int CreatedBy { get; set; }
    public virtual int? DefaultVersionI3D { get; set; }
}

/*
 * Category record holding a name and a description besides its base fields.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotDriverCategory : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
}

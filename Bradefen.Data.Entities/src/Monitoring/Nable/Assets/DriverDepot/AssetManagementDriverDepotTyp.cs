/*
 * Type record holding only a name besides its base fields.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DriverDepot;

public class AssetManagementDriverDepotTyp : BaseEntity
{
    public virtual string Name { get; set; }
}

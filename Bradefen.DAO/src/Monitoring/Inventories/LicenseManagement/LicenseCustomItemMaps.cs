using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories.LicenseManagement;

/// <summary>
/// A licence kept by hand for a customer, in one of the custom categories.
/// Names: table named by update scripts 10523/50017 (CreateLicenseCustomItemsTable); columns after the properties (chosen here).
/// </summary>
public class LicenseCustomItemMaps : ClassMap<LicenseCustomItem>
{
    public LicenseCustomItemMaps()
    {
        Table("LicenseCustomItems");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.LicenseCustomCategoryI3D).Column("LicenseCustomCategoryI3D");
        Map(m => m.IsActive).Column("IsActive");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.EditorI3D).Column("EditorI3D").Nullable();
    }
}

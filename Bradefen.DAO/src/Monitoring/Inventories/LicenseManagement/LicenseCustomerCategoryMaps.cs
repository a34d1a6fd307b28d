using Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Inventories.LicenseManagement;

/// <summary>
/// A category of the licences kept by hand.
/// Names: table named by update scripts 10523/50017 (CreateLicenseCustomCategoriesTable); columns after the properties (chosen here).
/// </summary>
public class LicenseCustomerCategoryMaps : ClassMap<LicenseCustomerCategory>
{
    public LicenseCustomerCategoryMaps()
    {
        Table("LicenseCustomCategories");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.Image).Column("Image").Length(int.MaxValue);
        Map(m => m.IsActive).Column("IsActive");
    }
}

using Bradefen.Data.Entities.VendorWarrantyApi;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.VendorWarrantyApi;

namespace Bradefen.DAO.Mappings.VendorWarrantyApi;

/// <summary>
/// The access tokens of the vendors' warranty services. No SQL of the first commit names their table: table
/// VendorWarrantyApiSettings and the property names as columns are chosen here.
/// </summary>
public class VendorWarrantyApiSettingsMaps : ClassMap<VendorWarrantyApiSettings>
{
    public VendorWarrantyApiSettingsMaps()
    {
        Table("VendorWarrantyApiSettings");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VendorType).CustomType<VendorWarrantyApiSettingsType>();
        Map(m => m.Token).Length(int.MaxValue).Nullable();
    }
}

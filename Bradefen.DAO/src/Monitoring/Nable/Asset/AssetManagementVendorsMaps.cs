/*
 * Maps vendor contact records in AssetManagementVendors through FluentNHibernate. Each record
 * belongs to a customer by CustomerI3D and may point to a device or an application.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// Vendor information of the NAble.
    /// </summary>
    public class AssetManagementVendorsMaps : ClassMap<AssetManagementVendors>
    {
        public AssetManagementVendorsMaps()
        {
            Table("AssetManagementVendors");
            Id(id => id.I3D);

            // Default("1") only sets the column default in generated schema. NHibernate still
            // writes the entity's own Status value on insert.
            Map(f => f.Status).Default("1");
            Map(f => f.CustomerI3D);
            Map(f => f.DeviceI3D).Nullable();
            Map(f => f.ApplicationI3D).Nullable();
            // No Length is given for these columns, so schema generation uses NHibernate's default
            // string length.
            Map(f => f.Company).Nullable();
            Map(f => f.Street).Nullable();
            Map(f => f.City).Nullable();
            Map(f => f.ZipCode).Nullable();
            Map(f => f.Country).Nullable();
            Map(f => f.FirstName).Nullable();
            Map(f => f.LastName).Nullable();
            Map(f => f.Phone).Nullable();
            Map(f => f.Fax).Nullable();
            Map(f => f.Email).Nullable();
            Map(f => f.Description).Nullable();
            Map(f => f.WebURL).Nullable();
        }
    }
}

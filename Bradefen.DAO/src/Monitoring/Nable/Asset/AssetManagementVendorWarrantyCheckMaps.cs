/*
 * Maps vendor warranty check rows in AssetManagementVendorWarrantyChecks through FluentNHibernate,
 * and each row is tied to a device by DeviceI3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// Vendor warranty information of the NABLE.
    /// </summary>
    public class AssetManagementVendorWarrantyCheckMaps : ClassMap<AssetManagementVendorWarrantyCheck>
    {
        public AssetManagementVendorWarrantyCheckMaps()
        {
            Table("AssetManagementVendorWarrantyChecks");
            Id(id => id.I3D);

            Map(a => a.VendorName).Length(500);
            // Length(256) sets the column size only when the property is a string, and both
            // warranty dates may be left null.
            Map(a => a.WarrantyStartDate).Length(256).Nullable();
            Map(a => a.WarrantyEndDate).Length(256).Nullable();
            Map(a => a.WarrantyDaysRemaining).Column("WarrantyDaysRemaining").Nullable();
            Map(a => a.DeviceI3D).Column("DeviceI3D");
        }
    }
}

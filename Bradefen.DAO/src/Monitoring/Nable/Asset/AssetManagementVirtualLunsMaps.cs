/*
 * Maps virtual LUN rows in AssetManagementVirtualLuns through FluentNHibernate, with I3D as the
 * key, and ties each row to a virtual machine and a virtual type.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using FluentNHibernate;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// VM lun Information of the NABLE.
    /// </summary>
    public class AssetManagementVirtualLunsMaps : ClassMap<AssetManagementVirtualLuns>
    {
        public AssetManagementVirtualLunsMaps()
        {
            Table("AssetManagementVirtualLuns");
            Id(id => id.I3D);

            // Reading and writing VirtualTypeI3D goes through VirtualMachineTypes as the
            // NHibernate custom type, not through the property's default type mapping.
            Map(a => a.VirtualTypeI3D).Column("VirtualTypeI3D").CustomType<VirtualMachineTypes>().Not.Nullable();
            Map(a => a.VirtualMachineI3D).Column("VirtualMachineI3D").Not.Nullable();
            Map(a => a.DisplayName).Length(256).Nullable();
            Map(a => a.LunType).Length(256).Nullable();
            // Model and SerialNumber are marked not-null, so saving a LUN with either left null
            // fails.
            Map(a => a.Model).Length(256).Not.Nullable();
            Map(a => a.SerialNumber).Length(256).Not.Nullable();
            Map(a => a.OperationalState).Length(256).Nullable();
            Map(a => a.VendorName).Length(256).Nullable();
            Map(a => a.IsActive).Column("IsActive").Not.Nullable();
        }
    }
}

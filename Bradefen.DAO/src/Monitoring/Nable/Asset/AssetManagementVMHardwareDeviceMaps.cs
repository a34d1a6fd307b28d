/*
 * Maps VM hardware device rows in AssetManagementVMHardwareDevices through FluentNHibernate, and
 * each row points to its parent VM hardware record by VirtualMachineHardwareI3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// VM Hardware device Information of the NABLE.
    /// </summary>
    public class AssetManagementVMHardwareDeviceMaps : ClassMap<AssetManagementVMHardwareDevice>
    {
        public AssetManagementVMHardwareDeviceMaps()
        {
            Table("AssetManagementVMHardwareDevices");
            Id(id => id.I3D);

            // Nullable() is called on every column below except this link. The explicit column
            // names equal the property names, so they match the default naming that Label and
            // DataStoreID get.
            Map(a => a.VirtualMachineHardwareI3D).Column("VirtualMachineHardwareI3D");
            Map(a => a.Label).Length(256).Nullable();
            Map(a => a.AllowGuestControl).Column("AllowGuestControl").Nullable();
            Map(a => a.Connected).Column("Connected").Nullable();
            Map(a => a.StartConnected).Column("StartConnected").Nullable();
            Map(a => a.DataStoreID).Length(256).Nullable();
            Map(a => a.UseAutoDetect).Column("UseAutoDetect").Nullable();
        }
    }
}

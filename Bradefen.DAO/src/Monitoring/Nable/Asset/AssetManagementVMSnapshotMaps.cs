using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A snapshot of a virtual machine.
/// Names: table chosen here after the plural names of the other virtualisation tables (AssetManagementVMHardwares, AssetManagementVMHardwareDevices); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVMSnapshotMaps : ClassMap<AssetManagementVMSnapshot>
{
    public AssetManagementVMSnapshotMaps()
    {
        Table("AssetManagementVMSnapshots");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VirtualMachineI3D).Column("VirtualMachineI3D");
        Map(m => m.SnapShotName).Column("SnapShotName");
        Map(m => m.SnapShotCreation).Column("SnapShotCreation").Nullable();
        Map(m => m.MOBPath).Column("MOBPath");
        Map(m => m.ParentSnapShot).Column("ParentSnapShot").Nullable();
        Map(m => m.SnapShotDescription).Column("SnapShotDescription").Length(int.MaxValue);
        Map(m => m.SnapShotState).Column("SnapShotState").Nullable();
        Map(m => m.SnapshotStringID).Column("SnapshotStringID");
    }
}

/*
 * Maps a virtual machine entity onto table AssetManagementVMMachines, with I3D as identifier and
 * each property in the column of the same name. VirtualMachineHostI3D is a plain number column,
 * not a reference mapping, so loading a machine loads no host row with it. Status, state, version
 * and size fields are marked nullable.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A virtual machine of a virtualisation host.
/// Names: table chosen here after the plural names of the other virtualisation tables (AssetManagementVMHardwares, AssetManagementVMHardwareDevices); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVMMachineMaps : ClassMap<AssetManagementVMMachine>
{
    public AssetManagementVMMachineMaps()
    {
        Table("AssetManagementVMMachines");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VirtualMachineHostI3D).Column("VirtualMachineHostI3D");
        Map(m => m.VMName).Column("VMName");
        Map(m => m.OverallStatus).Column("OverallStatus").Nullable();
        Map(m => m.HostIdentifier).Column("HostIdentifier");
        Map(m => m.Identifier).Column("Identifier");
        Map(m => m.GuestFullName).Column("GuestFullName");
        Map(m => m.MOBPath).Column("MOBPath");
        // ConnectionState and PowerState are marked nullable here, whereas the host mapping gives
        // its columns of the same names no marker.
        Map(m => m.ConnectionState).Column("ConnectionState").Nullable();
        Map(m => m.PowerState).Column("PowerState").Nullable();
        Map(m => m.ToolsStatus).Column("ToolsStatus").Nullable();
        Map(m => m.ResourcePoolIdentifier).Column("ResourcePoolIdentifier");
        Map(m => m.ConfigAlternateGuestName).Column("ConfigAlternateGuestName");
        Map(m => m.ConfigGuestFullName).Column("ConfigGuestFullName");
        Map(m => m.ConfigChangeVersion).Column("ConfigChangeVersion").Nullable();
        Map(m => m.ConfigGuestID).Column("ConfigGuestID");
        Map(m => m.ConfigVersion).Column("ConfigVersion");
        Map(m => m.Template).Column("Template").Nullable();
        // UsedStorage and TotalStorage are nullable, so an unknown size stays apart from a size of
        // zero.
        Map(m => m.UsedStorage).Column("UsedStorage").Nullable();
        Map(m => m.TotalStorage).Column("TotalStorage").Nullable();
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}

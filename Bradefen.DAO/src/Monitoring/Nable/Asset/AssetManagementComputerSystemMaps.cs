using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The computer system of a device. Names: table named by update scripts 10127, 10214 and 50890 (DeviceI3D by 50890);
/// the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementComputerSystemMaps : BaseMaps<AssetManagementComputerSystem>
{
    public AssetManagementComputerSystemMaps()
    {
        Table("AssetManagementComputerSystem");
        Map(x => x.DeviceI3D);
        Map(x => x.Manufacturer);
        Map(x => x.Model);
        Map(x => x.SerialNumber);
        Map(x => x.TotalPhysicalMemory);
        Map(x => x.PopulatedMemory_Slots);
        Map(x => x.TotalMemory_Slots);
        Map(x => x.UUID);
        Map(x => x.NetBIOSName);
        Map(x => x.SystemType);
        Map(x => x.QSTEnabled);
        Map(x => x.AdminPasswordStatus);
        Map(x => x.Description);
        Map(x => x.DNSHostName);
        Map(x => x.Domain);
        Map(x => x.PowerState);
        Map(x => x.PowerSupplyState);
        Map(x => x.SystemSKUNumber);
        Map(x => x.ThermalState);
        Map(x => x.UserName);
        Map(x => x.EmergencyPlanCount);
    }
}

using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The device/template fields and module states of the protection configurations, read only from the configuration's
/// own table AssetManagementDalrotiaConfigurations, the columns as AssetManagementDalrotiaConfigurationMaps names them.
/// </summary>
public class AssetManagementDalrotiaConfigurationOverviewMaps : BaseMaps<AssetManagementDalrotiaConfigurationOverview>
{
    public AssetManagementDalrotiaConfigurationOverviewMaps()
    {
        Table("AssetManagementDalrotiaConfigurations");
        ReadOnly();
        Map(x => x.DeviceI3D);
        Map(x => x.IsTemplate);
        Map(x => x.TemplateName);
        Map(x => x.DalrotiaGuard).CustomType<AssetManagementDalrotiaModuleState>();
        Map(x => x.MailScanner).CustomType<AssetManagementDalrotiaModuleState>();
        Map(x => x.WebGuard).CustomType<AssetManagementDalrotiaModuleState>();
        Map(x => x.ShellExtension).CustomType<AssetManagementDalrotiaAntiRootkitState>();
        Map(x => x.Rootkit).CustomType<AssetManagementDalrotiaAntiRootkitState>();
        Map(x => x.DeviceProtection).CustomType<AssetManagementDalrotiaModuleState>();
        Map(x => x.Scheduler).CustomType<AssetManagementDalrotiaSchedulerState>();
        Map(x => x.ProActiv);
        Map(x => x.Firewall);
    }
}

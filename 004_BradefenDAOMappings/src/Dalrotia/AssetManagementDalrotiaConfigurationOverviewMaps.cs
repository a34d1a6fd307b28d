using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// The short form of the asset inventory product's configurations: a read-only map of the configuration table
/// (AssetManagementDalrotiaConfigurations, as the configuration's own mapping names it) with the columns it shows.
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

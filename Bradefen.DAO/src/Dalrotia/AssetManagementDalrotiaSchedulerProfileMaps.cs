using Bradefen.Data.Entities.Dalrotia;
using Bradefen.Interfaces.Dalrotia;

namespace Bradefen.DAO.Mappings.Dalrotia;

/// <summary>
/// A scan schedule of the asset inventory product. Names chosen here: table AssetManagementDalrotiaSchedulerProfiles after
/// the configuration table beside it, columns after the properties.
/// </summary>
public class AssetManagementDalrotiaSchedulerProfileMaps : BaseMaps<AssetManagementDalrotiaSchedulerProfile>
{
    public AssetManagementDalrotiaSchedulerProfileMaps()
    {
        Table("AssetManagementDalrotiaSchedulerProfiles");
        Map(x => x.ScanName);
        Map(x => x.Description);
        Map(x => x.ScanType).CustomType<DalrotiaScanProfileEnum>();
        Map(x => x.IntervallMode).CustomType<DalrotiaScanIntervallEnum>();
        Map(x => x.Time);
        Map(x => x.DaysOfTheWeek).CustomType<DalrotiaDaysOfTheWeekFlagEnum>();
        Map(x => x.GuiMode).CustomType<DalrotiaSchedulerGuiModeEnum>();
    }
}

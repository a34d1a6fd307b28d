using Bradefen.Data.Entities.Woasi;
using Bradefen.Interfaces.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.Woasi;

/// <summary>
/// The Woasi connection (table WoasiSettings; update script 50730 adds Version, the other columns carry the names of the properties as in CvisioSettings).
/// </summary>
public class WoasiSettingsMaps : BaseMaps<WoasiSettings>
{
    public WoasiSettingsMaps()
    {
        Table("WoasiSettings");
        Map(x => x.Url);
        Map(x => x.Token);
        Map(x => x.IsActive);
        Map(x => x.Version).CustomType<WoasiVersion>();
    }
}

using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// The monitoring settings (table MonSettings; update scripts 50710 and 50867 add CheckResultKeepMode and
/// CheckResultRetentionDays, the other columns carry the names of the properties, a guess).
/// </summary>
public class MonSettingMaps : BaseMaps<MonSetting>
{
    public MonSettingMaps()
    {
        Table("MonSettings");
        Map(x => x.LastContactWarning);
        Map(x => x.LastContactError);
        Map(x => x.AlternativeWebservice).Nullable();
        Map(x => x.CheckResultKeepMode).CustomType<MonCheckResultKeepMode>();
        Map(x => x.CheckResultRetentionDays).Nullable();
    }
}

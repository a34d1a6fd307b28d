using Bradefen.Data.Entities.ReportEngine;
using Bradefen.Interfaces.BradefenReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// The paper size and tray of a page range of a print setting: table ReportDataBinSettings (statement
/// RecreateForeignKeyOnTableReportDataBinSettings); the setting's key is mapped by the setting, the other columns carry the
/// names of the properties.
/// </summary>
public class ReportDataBinSettingsMaps : BaseMaps<ReportDataBinSettings>
{
    public ReportDataBinSettingsMaps()
    {
        Table("ReportDataBinSettings");
        Map(x => x.Range).CustomType<BinSettingsRange>();
        Map(x => x.SizeRawKind);
        Map(x => x.BinRawKind);
        Map(x => x.Landscape);
        Map(x => x.Type);
    }
}

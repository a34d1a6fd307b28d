using Bradefen.Data.Entities.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A user's print settings of a report: table ReportDataSettings (statements AddReportDataSettings,
/// AddPageSizeKindToReportDataSettings, AddScaleToReportDataSettings), with its paper-tray settings per page range saved
/// with it (table ReportDataBinSettings, key ReportDataSettingsI3D as its contract names it). Names chosen here: the report's
/// key ReportDataI3D, the other columns after the properties.
/// </summary>
public class ReportDataSettingsMaps : BaseMaps<ReportDataSettings>
{
    public ReportDataSettingsMaps()
    {
        Table("ReportDataSettings");
        References(x => x.ReportData).Column("ReportDataI3D");
        HasMany(x => x.BinSettings).KeyColumn("ReportDataSettingsI3D").Cascade.AllDeleteOrphan();
        Map(x => x.ReportToGroupI3D);
        Map(x => x.Color);
        Map(x => x.PrintCollated);
        Map(x => x.Copies);
        Map(x => x.Duplex).CustomType<BradefenDuplex>();
        Map(x => x.PrinterName);
        Map(x => x.MachineName);
        Map(x => x.IsFax);
        Map(x => x.ShowPrintDialog);
        Map(x => x.UsePrinterSettings);
        Map(x => x.UserI3D);
        Map(x => x.DuplicateI3D);
        Map(x => x.Description);
        Map(x => x.PageSizeKind).CustomType<PageSizeKinds>();
        Map(x => x.Scale);
    }
}

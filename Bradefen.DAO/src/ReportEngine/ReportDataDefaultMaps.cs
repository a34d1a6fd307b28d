using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// The default report of a report group for mail, print or fax. Names chosen here: table ReportDataDefaults, columns after
/// the properties.
/// </summary>
public class ReportDataDefaultMaps : BaseMaps<ReportDataDefault>
{
    public ReportDataDefaultMaps()
    {
        Table("ReportDataDefaults");
        Map(x => x.ReportDataI3D).Nullable();
        Map(x => x.ReportGroupI3D);
        Map(x => x.Type).CustomType<ReportDefaultType>();
    }
}

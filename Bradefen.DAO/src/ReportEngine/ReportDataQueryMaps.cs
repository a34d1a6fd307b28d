using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// An SQL query of a report: table ReportDataQueries (the link table ReportDataQueriesToReportDataQueryTags of the connection
/// manager's table list names it). Names chosen here: the report's key ReportDataI3D, the other columns after the
/// properties; the query it is a subquery of is kept as SuperQueryI3D.
/// </summary>
public class ReportDataQueryMaps : BaseMaps<ReportDataQuery>
{
    public ReportDataQueryMaps()
    {
        Table("ReportDataQueries");
        Map(x => x.Name);
        Map(x => x.Statement).Length(int.MaxValue);
        Map(x => x.SuperQueryI3D).Nullable();
        References(x => x.ReportData).Column("ReportDataI3D");
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A report parameter an employee set for a report in a group: table ReportDataParameters (statement
/// CreateTableReportDataParameters); the columns carry the names of the properties.
/// </summary>
public class ReportDataParameterMaps : BaseMaps<ReportDataParameter>
{
    public ReportDataParameterMaps()
    {
        Table("ReportDataParameters");
        Map(x => x.ReportGroupToReportDataI3D);
        Map(x => x.EmployeeI3D);
        Map(x => x.Name);
        Map(x => x.Typ);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.Expression).Length(int.MaxValue);
    }
}

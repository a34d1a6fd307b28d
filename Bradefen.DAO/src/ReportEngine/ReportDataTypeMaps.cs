using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A column data type of the report designer. Names chosen here: table ReportDataTypes (no script names it), column
/// Name.
/// </summary>
public class ReportDataTypeMaps : BaseMaps<ReportDataType>
{
    public ReportDataTypeMaps()
    {
        Table("ReportDataTypes");
        Map(x => x.Name);
    }
}

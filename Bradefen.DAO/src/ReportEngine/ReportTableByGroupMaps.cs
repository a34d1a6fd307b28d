using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A database table a report group may query. Names chosen here: table ReportTableByGroups, columns after the properties.
/// </summary>
public class ReportTableByGroupMaps : BaseMaps<ReportTableByGroup>
{
    public ReportTableByGroupMaps()
    {
        Table("ReportTableByGroups");
        Map(x => x.ReportGroupI3D);
        Map(x => x.SchemaName);
        Map(x => x.TableName);
        Map(x => x.IsActive);
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A database table offered in a report category. Names chosen here: table ReportCategoryTables, columns after the
/// properties.
/// </summary>
public class ReportCategoryTableMaps : BaseMaps<ReportCategoryTable>
{
    public ReportCategoryTableMaps()
    {
        Table("ReportCategoryTables");
        Map(x => x.GroupI3D);
        Map(x => x.Name);
        Map(x => x.DBName);
        Map(x => x.Description).Length(int.MaxValue);
    }
}

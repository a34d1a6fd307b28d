using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A column of a report group's table. Names chosen here: table ReportTableColumns, columns after the properties.
/// </summary>
public class ReportTableColumnMaps : BaseMaps<ReportTableColumn>
{
    public ReportTableColumnMaps()
    {
        Table("ReportTableColumns");
        Map(x => x.DataTypeI3D);
        Map(x => x.GroupTableI3D);
        Map(x => x.Name);
        Map(x => x.Alias);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.PrimaryColumn).Nullable();
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// Where a report group's table is drawn in the query designer. Names chosen here: table ReportTableShapeCoordinates,
/// columns after the properties.
/// </summary>
public class ReportTableShapeCoordinateMaps : BaseMaps<ReportTableShapeCoordinate>
{
    public ReportTableShapeCoordinateMaps()
    {
        Table("ReportTableShapeCoordinates");
        Map(x => x.GroupTableI3D);
        Map(x => x.X_Pos);
        Map(x => x.Y_Pos);
        Map(x => x.Height);
        Map(x => x.Width);
    }
}

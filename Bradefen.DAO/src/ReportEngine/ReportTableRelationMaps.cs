using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A relation between two tables of a report group. Names chosen here: table ReportTableRelations, columns after the
/// properties.
/// </summary>
public class ReportTableRelationMaps : BaseMaps<ReportTableRelation>
{
    public ReportTableRelationMaps()
    {
        Table("ReportTableRelations");
        Map(x => x.PKTableI3D);
        Map(x => x.FKTableI3D);
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A category of the report designer. Names chosen here: table ReportCategories (no script names it), columns after the
/// properties.
/// </summary>
public class ReportCategoryMaps : BaseMaps<ReportCategory>
{
    public ReportCategoryMaps()
    {
        Table("ReportCategories");
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A query parameter of a report category's column. Names chosen here: table ReportCategoryQueryParameters, columns after
/// the properties.
/// </summary>
public class ReportCategoryQueryParameterMaps : BaseMaps<ReportCategoryQueryParameter>
{
    public ReportCategoryQueryParameterMaps()
    {
        Table("ReportCategoryQueryParameters");
        Map(x => x.ColumnI3D);
        Map(x => x.Name);
        Map(x => x.DefaultValue);
    }
}

using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A parameter of a report group: table ReportGroupParameters with the columns update scripts 11044, 11076 and 11081
/// insert (I3D, ReportGroupI3D, Name, ShortName, Value).
/// </summary>
public class ReportGroupParameterMaps : BaseMaps<ReportGroupParameter>
{
    public ReportGroupParameterMaps()
    {
        Table("ReportGroupParameters");
        Map(x => x.ReportGroupI3D);
        Map(x => x.Name);
        Map(x => x.ShortName);
        Map(x => x.Value);
    }
}

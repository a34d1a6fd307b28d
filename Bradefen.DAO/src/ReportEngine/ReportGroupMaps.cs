using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A report group, a node of the tree that holds the reports: table ReportGroups with the columns update script 11081 inserts
/// (Name, ReportGroupGuid, ParentGroupI3D, PDFExportActive, Status); the export path and file name carry the names of the
/// properties. Its lists (reports, subgroups, parameters, defaults) are not mapped: the business logic reads them through
/// their own keys.
/// </summary>
public class ReportGroupMaps : BaseMaps<ReportGroup>
{
    public ReportGroupMaps()
    {
        Table("ReportGroups");
        Map(x => x.Name);
        Map(x => x.Guid).Column("ReportGroupGuid");
        Map(x => x.State).Column("Status");
        References(x => x.ParentGroup).Column("ParentGroupI3D");
        Map(x => x.PDFExportActive);
        Map(x => x.PDFExportPath);
        Map(x => x.CustomExportFilename);
    }
}

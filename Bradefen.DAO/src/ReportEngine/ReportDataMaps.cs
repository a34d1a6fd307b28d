using Bradefen.Data.Entities.ReportEngine;

namespace Bradefen.DAO.Mappings.ReportEngine;

/// <summary>
/// A report of the report engine: table ReportData (statements AddPortalReportI3DColumnToReportDataTable,
/// AddPortalReportVersionColumnToReportDataTable), in its groups through the link table ReportToGroupAssignment (the table
/// list of the connection manager), with its queries saved and deleted with it. Names chosen here: the state in Status as
/// in ReportGroups, the follow-up report in DuplicateI3D, the link columns ReportDataI3D and ReportGroupI3D, the other
/// columns after the properties. The id of a report's link (ReportGroupToReportDataI3D) is not mapped: the link table has
/// no entity, and the many-to-many collection does not read its key.
/// </summary>
public class ReportDataMaps : BaseMaps<ReportData>
{
    public ReportDataMaps()
    {
        Table("ReportData");
        Map(x => x.ParentI3D).Nullable();
        Map(x => x.Name);
        Map(x => x.State).Column("Status");
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.ReportArray).Length(int.MaxValue);
        References(x => x.Duplicate).Column("DuplicateI3D");
        HasManyToMany(x => x.ParentGroups).Table("ReportToGroupAssignment").ParentKeyColumn("ReportDataI3D").ChildKeyColumn("ReportGroupI3D");
        HasMany(x => x.Queries).KeyColumn("ReportDataI3D").Inverse().Cascade.AllDeleteOrphan();
        Map(x => x.PortalReportI3D).Nullable();
        Map(x => x.PortalReportVersion).Nullable();
    }
}

/*
 * A named parameter with a Typ string, a description and an expression, keyed to a
 * ReportGroupToReportDataI3D and an EmployeeI3D.
 */
namespace Bradefen.Data.Entities.ReportEngine;

public class ReportDataParameter : BaseEntity
{
    public virtual int ReportGroupToReportDataI3D { get; set; }

    public virtual int EmployeeI3D { get; set; }

    public virtual string Name { get; set; }

    public virtual string Typ { get; set; }

    public virtual string Description { get; set; }

    public virtual string Expression { get; set; }
}

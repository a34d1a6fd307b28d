/*
 * A link row that pairs a CustomerConfigurationI3D with a ReportI3D.
 */
namespace Bradefen.Data.Entities.ReportService;

public class ReportServiceReportToConfigurationAssignment : BaseEntity
{
    public virtual int CustomerConfigurationI3D { get; set; }

    public virtual int ReportI3D { get; set; }
}

/*
 * Light report listing: creator id, report type, name and a public flag.
 */
namespace Bradefen.Data.Entities.ReportEngine.DocuBoardReportEngine
{
    public class ReportOverview : BaseEntity
    {
        public virtual int Creator { get; set; }
        public virtual int ReportType { get; set; }
        public virtual string Name { get; set; }
        public virtual bool IsPublic { get; set; }
    }
}

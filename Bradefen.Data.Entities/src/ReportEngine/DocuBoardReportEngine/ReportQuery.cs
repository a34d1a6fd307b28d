/*
 * Named query of a report, tied to it by ReportI3D, with comment and content text.
 */
namespace Bradefen.Data.Entities.ReportEngine.DocuBoardReportEngine
{
    public class ReportQuery : BaseEntity
    {
        public virtual int ReportI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual string CommentOf { get; set; }
        public virtual string ContentOf { get; set; }
    }
}

/*
 * Full report: the overview fields plus a comment, the creation time and an optional last-edit
 * time, the report content as bytes, and an optional portal report id and version.
 */
using System;

namespace Bradefen.Data.Entities.ReportEngine.DocuBoardReportEngine
{
    public class Report : ReportOverview
    {
        public virtual string CommentOf { get; set; }
        public virtual DateTime Created { get; set; }
        public virtual DateTime? LastEdit { get; set; }
        public virtual byte[] ReportData { get; set; }
        public virtual int? PortalReportI3D { get; set; }
        public virtual int? PortalReportVersion { get; set; }
    }
}

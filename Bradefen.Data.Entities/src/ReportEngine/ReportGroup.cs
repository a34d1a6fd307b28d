/*
 * A node in the report group tree: ParentGroup points up and Groups points down. Each node holds
 * its reports, parameters and default assignments.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Base.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportGroup : ReportGroupBase
{
    /// <summary>
    /// The lists start empty and PDFExportPath starts as an empty string, while
    /// CustomExportFilename stays null until set.
    /// </summary>
    public ReportGroup()
    {
		Reports = new List<ReportData>();
		Groups = new List<ReportGroup>();
		Parameters = new List<ReportGroupParameter>();
		Defaults = new List<ReportDataDefault>();
		PDFExportPath = "";
    }

    public virtual ReportGroup ParentGroup { get; set; }

    public virtual bool PDFExportActive { get; set; }

    public virtual string PDFExportPath { get; set; }

    public virtual string CustomExportFilename { get; set; }

    public virtual IList<ReportData> Reports { get; set; }

    public virtual IList<ReportGroup> Groups { get; set; }

    public virtual IList<ReportGroupParameter> Parameters { get; set; }

    public virtual IList<ReportDataDefault> Defaults { get; set; }

    public override string ToString()
    {
        return base.ToString();
    }
}

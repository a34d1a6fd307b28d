/*
 * A report definition built on ReportDataBase. It adds parent groups, queries, print settings, a
 * portal report reference and a Duplicate link to another ReportData.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Base.ReportEngine;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportData : ReportDataBase
{
    /// <summary>
    /// Both constructors start ParentGroups and Queries empty, which ReportDataQuery relies on when
    /// it adds itself to Queries. PrintSettings stays null until assigned.
    /// </summary>
    public ReportData()
    {
		this.ParentGroups = new List<ReportGroup>();
		this.Queries = new List<ReportDataQuery>();
    }

    public ReportData(ReportDataBase dataBase)
        : base(dataBase)
    {
		this.ParentGroups = new List<ReportGroup>();
		this.Queries = new List<ReportDataQuery>();
    }

    public virtual ReportData Duplicate { get; set; }

    public virtual IList<ReportGroup> ParentGroups { get; set; }

    public virtual IList<ReportDataQuery> Queries { get; set; }

    public virtual IList<ReportDataSettings> PrintSettings { get; set; }

    public virtual int? PortalReportI3D { get; set; }

    public virtual int? PortalReportVersion { get; set; }

    public virtual int ReportGroupToReportDataI3D { get; set; }
}

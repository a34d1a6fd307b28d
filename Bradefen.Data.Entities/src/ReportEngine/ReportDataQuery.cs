/*
 * A query of a ReportData, optionally nested under a SuperQuery, with a list of favourite users.
 * Every constructor gives FavouriteUsers a fresh empty list through Initialize.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.Base.ReportEngine;
using Bradefen.Data.Entities.EmployeeArea;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportDataQuery : ReportDataQueryBase
{
    private ReportDataQuery superQuery;

    public ReportDataQuery()
    {
        Initialize();
    }

    /// <summary>
    /// Registers itself in reportData.Queries. The report must therefore be non-null and already
    /// have a list, which ReportData's constructors ensure.
    /// </summary>
    public ReportDataQuery(ReportData reportData)
    {
        Initialize();
        ReportData = reportData;
        reportData.Queries.Add(this);
    }

    public ReportDataQuery(ReportDataQueryBase queryBase)
        : base(queryBase)
    {
        Initialize();
    }

    /// <summary>
    /// Copies into the same report and appends itself there; FavouriteUsers starts as a new empty
    /// list and is not copied from the source.
    /// </summary>
    public ReportDataQuery(ReportDataQuery query)
        : base(query)
    {
        Initialize();
        ReportData = query.ReportData;
        ReportData.Queries.Add(this);
    }

    public virtual ReportData ReportData { get; set; }

    /// <summary>
    /// Setting the reference keeps SuperQueryI3D in step, and setting null clears it. Setting
    /// SuperQueryI3D directly leaves this field unchanged.
    /// </summary>
    public virtual ReportDataQuery SuperQuery
    {
        get => superQuery;
        set
        {
            superQuery = value;

            if (value != null)
                SuperQueryI3D = value.I3D;
            else
                SuperQueryI3D = null;
        }
    }

    public virtual IList<EmployeeCompact> FavouriteUsers { get; set; }

    private void Initialize()
    {
        FavouriteUsers = new List<EmployeeCompact>();
    }
}

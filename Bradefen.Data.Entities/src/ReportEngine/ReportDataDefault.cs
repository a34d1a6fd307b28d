/*
 * Marks a ReportData as a default of a given ReportDefaultType within a ReportGroup, stored
 * through their ids.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using Bradefen.Data.Entities.ReportEngine.Base;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class ReportDataDefault : ReportBase
{
    public virtual int? ReportDataI3D { get; set; }

    public virtual int ReportGroupI3D { get; set; }

    public virtual ReportDefaultType Type { get; set; }

    public ReportDataDefault()
    {
    }

    /// <summary>
    /// Copies only the I3D of data and of group, so passing null for either argument throws.
    /// </summary>
    public ReportDataDefault(ReportData data, ReportGroup group, ReportDefaultType type)
    {
        ReportDataI3D = data.I3D;
        ReportGroupI3D = group.I3D;
        Type = type;
    }
}

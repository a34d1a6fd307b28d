/*
 * Tree node for report import and export: a group Guid with child groups and reports. It is built
 * from a ReportGroup or a ReportGroupDTO, taking only the Guid.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.ReportEngine.ImportExport;

public class ReportGroupNode
{
    public Guid Guid { get; set; }
    public List<ReportGroupNode> Groups { get; set; }
    public List<ReportNode> Reports { get; set; }

    public ReportGroupNode()
    {
        // Both lists start empty, so children can be added at once.
        Reports = new List<ReportNode>();
        Groups = new List<ReportGroupNode>();
    }

    public ReportGroupNode(ReportGroup group)
        : this()
    {
        Guid = group.Guid;
    }

    public ReportGroupNode(Bradefen.Data.Webservices.ReportEngine.ReportGroupDTO group)
        : this()
    {
        Guid = group.Guid;
    }
}

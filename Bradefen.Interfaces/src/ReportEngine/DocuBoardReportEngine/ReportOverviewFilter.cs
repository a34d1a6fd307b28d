/*
 * Holds optional report ids and report type numbers, the same two members as ReportFilter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ReportEngine.DocuBoardReportEngine;

[DataContract]
public class ReportOverviewFilter
{
    [DataMember]
    public List<int>? ReportI3Ds { get; set; }

    [DataMember]
    public List<int>? ReportTypes { get; set; }
}

/*
 * Holds optional report ids and report type numbers, both serialized as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ReportEngine.DocuBoardReportEngine;

[DataContract]
public class ReportFilter
{
    [DataMember]
    public List<int>? ReportI3Ds { get; set; }

    [DataMember]
    public List<int>? ReportTypes { get; set; }
}

/*
 * Holds optional query ids and report ids as two independent serialized lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ReportEngine.DocuBoardReportEngine;

[DataContract]
public class ReportQueryFilter
{
    [DataMember]
    public List<int>? QueryI3Ds { get; set; }

    [DataMember]
    public List<int>? ReportI3Ds { get; set; }
}

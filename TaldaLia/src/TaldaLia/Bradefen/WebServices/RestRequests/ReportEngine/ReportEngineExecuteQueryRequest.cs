/*
 * Data contract carrying a query Statement together with its Parameters, both sent as plain
 * strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineExecuteQueryRequest))]
public class ReportEngineExecuteQueryRequest
{
    [DataMember]
    public string Statement { get; set; }
    [DataMember]
    public string Parameters { get; set; }

}

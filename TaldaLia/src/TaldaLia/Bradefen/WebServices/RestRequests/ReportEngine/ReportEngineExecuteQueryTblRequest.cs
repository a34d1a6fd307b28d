/*
 * Data contract carrying a query Statement with its parameters held in a System.Data DataTable
 * rather than a string.
 */
using System.Data;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineExecuteQueryTblRequest))]
public class ReportEngineExecuteQueryTblRequest
{
    [DataMember]
    public string Statement { get; set; }
    [DataMember]
    public DataTable Parameters { get; set; }
}

/*
 * Data contract that names the report engine query to delete by its QueryID.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineDeleteQueryRequest))]
public class ReportEngineDeleteQueryRequest
{
    [DataMember]
    public int QueryID { get; set; }
}

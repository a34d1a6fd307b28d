/*
 * Data contract carrying parameters in two forms, a raw Parameters string and a list of
 * ReportGroupParameterDTO entries named through their full namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveParametersRequest))]
public class ReportEngineSaveParametersRequest
{
    [DataMember]
    public string Parameters { get; set; }
    [DataMember]
    public List<global::Bradefen.Data.Webservices.ReportEngine.ReportGroupParameterDTO> ParametersGroup { get; set; }
}

/*
 * Data contract wrapping a list of ReportDataParameterDTO entries, so several Fastreport
 * parameters are saved in a single request.
 */
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineSaveFastreportParametersRequest))]
public class ReportEngineSaveFastreportParametersRequest
{
    [DataMember]
    public List<ReportDataParameterDTO> FrParameters { get; set; }
}

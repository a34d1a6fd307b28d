/*
 * Data contract naming a report group twice, by GroupI3D and by GroupGuid, plus the UserID whose
 * parameter table is requested.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests.ReportEngine;

[DataContract(Name = nameof(ReportEngineGetParameterTableRequest))]
public class ReportEngineGetParameterTableRequest
{
    [DataMember]
    public int GroupI3D { get; set; }
    [DataMember]
    public Guid GroupGuid { get; set; }
    [DataMember]
    public int UserID { get; set; }
}

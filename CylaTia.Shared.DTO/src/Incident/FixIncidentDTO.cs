/*
 * Request to mark an incident fixed, with optional resolution text.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class FixIncidentDTO
{
    [DataMember]
    public long IncidentId { get; set; }

    [DataMember]
    public string? Resolution { get; set; }
}

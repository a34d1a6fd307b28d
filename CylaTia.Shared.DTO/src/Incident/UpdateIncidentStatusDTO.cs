/*
 * Request that sets a new status on the incident given by IncidentId.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Incident;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class UpdateIncidentStatusDTO
{
    [DataMember]
    public long IncidentId { get; set; }

    [DataMember]
    public IncidentStatus Status { get; set; }
}

/*
 * Data contract for one incident on an asset, with its detection time and optional fix details.
 * The connection and process detail objects are both nullable, so a consumer must check each one
 * before using it.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Incident;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class AssetIncidentDTO : BaseDTO
{
    [DataMember]
    public string Description { get; set; } = null!;

    [DataMember]
    public DateTime DetectedAt { get; set; }

    [DataMember]
    public DateTime? FixedAt { get; set; }

    [DataMember]
    public string? Resolution { get; set; }

    [DataMember]
    public IncidentSeverity Severity { get; set; }

    [DataMember]
    public IncidentStatus Status { get; set; }

    /// <summary>
    /// This is a plain long, so it reads 0 when unset. FixedAt being null is what shows that no fix
    /// was recorded.
    /// </summary>
    [DataMember]
    public long FixedByUserId { get; set; }

    [DataMember]
    public long AssetInformationId { get; set; }

    [DataMember]
    public ConnectionIncidentDTO? ConnectionIncident { get; set; }

    [DataMember]
    public ProcessIncidentDTO? ProcessIncident { get; set; }
    
}

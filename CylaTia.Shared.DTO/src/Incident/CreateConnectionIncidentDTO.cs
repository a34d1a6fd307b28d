/*
 * Request for creating a connection incident. The asset is identified by its Guid, not by a
 * numeric ID, and the connection arrives as an AssetConnectionDTO instead of flat fields.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.DTO.Asset;
using CylaTia.Shared.Enums.Incident;

namespace CylaTia.Shared.DTO.Incident;

[DataContract]
public class CreateConnectionIncidentDTO
{
    [DataMember]
    public DateTime? ConnectionGoneAt { get; set; }
    
    [DataMember]
    public Guid AssetInformationIdentifier { get; set; }

    [DataMember]
    public DateTime DetectedAt { get; set; }

    [DataMember]
    public IncidentSeverity Severity { get; set; }

    [DataMember]
    public IncidentStatus Status { get; set; }

    /// <summary>
    /// Nullable here, unlike AssetIncidentDTO.Description, so a creator may leave it out.
    /// </summary>
    [DataMember]
    public string? Description { get; set; }
    
    [DataMember]
    public AssetConnectionDTO ConnectionDto { get; set; } = null!;
}

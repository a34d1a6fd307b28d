/*
 * Flattened row combining one script's score, type and texts with the latest result fields, the
 * asset the result belongs to, and that asset's customer.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.Asset;
using CylaTia.Shared.Enums.PSScript;

namespace CylaTia.Shared.DTO.PSScript;

[DataContract]
public class PSScriptOverviewDTO
{
    [DataMember]
    public long PSScriptId { get; set; }

    [DataMember]
    public string? Code { get; set; }

    [DataMember]
    public int Score { get; set; }

    [DataMember]
    public TypeOfScript TypeOfScript { get; set; }

    [DataMember]
    public string? SynopsisEn { get; set; }

    [DataMember]
    public string? SynopsisDe { get; set; }

    [DataMember]
    public string? DescriptionEn { get; set; }

    [DataMember]
    public string? DescriptionDe { get; set; }

    [DataMember]
    public string? SolutionEn { get; set; }

    [DataMember]
    public string? SolutionDe { get; set; }

    /// <summary>
    /// The LastResult fields are all nullable, so a row can describe a script that has no recorded
    /// result.
    /// </summary>
    [DataMember]
    public long? LastResultId { get; set; }

    [DataMember]
    public DateTime? LastResultExecutedAt { get; set; }

    /// <summary>
    /// Nullable here, although PSScriptResultDTO.Status is not.
    /// </summary>
    [DataMember]
    public ScriptStatus? LastResultStatus { get; set; }
    
    [DataMember]
    public string? LastResultPlain { get; set; }

    [DataMember]
    public long AssetId { get; set; }

    /// <summary>
    /// Both the numeric AssetId and this Guid are carried. AddExcludedDeviceRequestDTO uses the
    /// Guid form.
    /// </summary>
    [DataMember]
    public Guid AssetUniqueIdentifier { get; set; }

    [DataMember]
    public string? AssetDeviceName { get; set; }

    [DataMember]
    public AssetDeviceKind? AssetDeviceKind { get; set; }

    [DataMember]
    public long CustomerId { get; set; }

    [DataMember]
    public string? CustomerName { get; set; }
}

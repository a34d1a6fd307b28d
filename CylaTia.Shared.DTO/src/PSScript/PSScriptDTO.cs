/*
 * Data contract for a script with its version, path, score, type, and English and German texts.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.PSScript;

namespace CylaTia.Shared.DTO.PSScript;

[DataContract]
public class PSScriptDTO : BaseDTO
{
    /// <summary>
    /// Read-only name that takes the first non-null of SynopsisEn, SynopsisDe and Code, else
    /// "Unknown". The ?? operator skips only null, so an empty SynopsisEn becomes the name even
    /// when SynopsisDe is set.
    /// </summary>
    [DataMember]
    public string Name => SynopsisEn ?? SynopsisDe ?? Code ?? "Unknown";

    [DataMember]
    public string? Version { get; set; }

    [DataMember]
    public string? FilePath { get; set; }

    [DataMember]
    public int Score { get; set; }

    [DataMember]
    public TypeOfScript TypeOfScript { get; set; }

    [DataMember]
    public string? Code { get; set; }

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
}

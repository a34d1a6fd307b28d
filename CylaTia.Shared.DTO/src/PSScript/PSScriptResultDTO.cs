/*
 * Data contract for one run of a script on an asset: when it ran, its status, and its plain-text
 * output, which may be null.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.Enums.PSScript;

namespace CylaTia.Shared.DTO.PSScript;

[DataContract]
public class PSScriptResultDTO : BaseDTO
{
    [DataMember]
    public long AssetId { get; set; }

    [DataMember]
    public DateTime ExecutedAt { get; set; }

    [DataMember]
    public long PSScriptId { get; set; }

    [DataMember]
    public ScriptStatus Status { get; set; }

    [DataMember]
    public string? ScriptResultPlain { get; set; }
}

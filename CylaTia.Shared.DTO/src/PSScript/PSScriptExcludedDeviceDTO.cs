/*
 * Record of one asset excluded from one script. It holds both full objects, the ID of the user who
 * excluded it, and when the exclusion began.
 */
using System.Runtime.Serialization;
using CylaTia.Shared.DTO.Asset.Commit;

namespace CylaTia.Shared.DTO.PSScript;

[DataContract]
public class PSScriptExcludedDeviceDTO
{
    [DataMember]
    public AssetInformationDTO AssetInformation { get; set; } = null!;

    [DataMember]
    public PSScriptDTO Script { get; set; } = null!;

    [DataMember]
    public long ExcludedByUser { get; set; }

    [DataMember]
    public DateTime ExcludedSince { get; set; }
}

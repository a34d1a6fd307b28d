/*
 * Request pairing one asset, by Guid, with one script, by ScriptId.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.PSScript;

public class AddExcludedDeviceRequestDTO
{
    [DataMember]
    public Guid AssetId { get; set; }

    [DataMember]
    public long ScriptId { get; set; }
}

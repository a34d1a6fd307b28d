/*
 * Create request for a port list given as one range string.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

public class NScanCreatePortListRequest : NScanCreateBaseDTO
{
    // z. B. "T:22,80,443;U:53"
    [DataMember]
    public string? PortRanges { get; set; }
}

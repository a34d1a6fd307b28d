using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

/// <summary>
/// Note that the spacing in this sample format differs from the one on the create request.
/// </summary>
public class NScanPortListDTO : NScanEntityDTO
{
    // z. B. "T: 22,80,443 U: 53"
    [DataMember]
    public string? PortRanges { get; set; }
}

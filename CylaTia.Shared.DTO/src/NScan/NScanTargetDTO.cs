/*
 * Stored, customer-owned scan target. Unlike the create request, the port list ID is a long and
 * the alive test is held as text.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanTargetDTO : NScanEntityOwnedDTO
{
    [DataMember]
    public string? Hosts { get; set; }
    
    [DataMember]
    public string? ExcludeHosts { get; set; }
    
    [DataMember]
    public long PortListId { get; set; }
    
    [DataMember]
    public string? AliveTest { get; set; }
}

/*
 * Create request for a customer-owned scan target: the host list, excluded hosts, the port list by
 * int ID, and an OpenVas.Net alive-test value.
 */
using System.Runtime.Serialization;
using OpenVas.Net.Data.Enums;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanCreateTargetRequest : NScanCreateBaseOwnedDTO
{
    [DataMember]
    public string? Hosts { get; set; }
    
    [DataMember]
    public string? ExcludeHosts { get; set; }
    
    [DataMember]
    public int PortListID { get; set; }
    
    [DataMember]
    public AliveTest AliveTest { get; set; }
}

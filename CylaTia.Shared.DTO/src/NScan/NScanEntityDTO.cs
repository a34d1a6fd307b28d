/*
 * Named base for scan entities that adds a comment. The verification flag and OVASId are kept out
 * of serialization by IgnoreDataMember.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanEntityDTO : BaseNamedDTO
{
    [DataMember]
    public string? Comment { get; set; }

    [IgnoreDataMember]
    public bool OVerified { get; set; }

    [IgnoreDataMember]
    public string? OVASId { get; set; }
}

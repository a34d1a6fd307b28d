/*
 * Create-request base that adds the ID of the customer owning the new entity.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanCreateBaseOwnedDTO : NScanCreateBaseDTO
{
    [DataMember]
    public long CustomerId { get; set; }
}

/*
 * Scan entity base that adds the owning customer's ID.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.NScan;

[DataContract]
public class NScanEntityOwnedDTO : NScanEntityDTO
{
    [DataMember]
    public long CustomerId { get; set; }
}

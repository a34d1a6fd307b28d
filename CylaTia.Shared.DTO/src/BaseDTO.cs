using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO;

/// <summary>
/// Base of the stored DTOs: the key the API gives a stored record (the one EditCustomerRequestDTO and the customer
/// calls take).
/// </summary>
[DataContract]
public class BaseDTO
{
    [DataMember]
    public long Id { get; set; }
}

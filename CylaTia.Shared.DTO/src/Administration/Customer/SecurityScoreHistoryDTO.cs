using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.Customer;

/// <summary>
/// One entry of a customer's security score history.
/// </summary>
[DataContract]
public class SecurityScoreHistoryDTO
{
}

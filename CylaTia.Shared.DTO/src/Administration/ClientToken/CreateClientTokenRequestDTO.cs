using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.ClientToken;

/// <summary>
/// Request to create a client token.
/// </summary>
[DataContract]
public class CreateClientTokenRequestDTO
{
}

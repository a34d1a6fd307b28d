using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Administration.ClientToken;

/// <summary>
/// Request to register a client token.
/// </summary>
[DataContract]
public class RegisterClientTokenRequestDTO
{
}

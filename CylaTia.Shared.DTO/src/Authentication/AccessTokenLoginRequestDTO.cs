using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Authentication;

/// <summary>
/// LoginRequest using an access token
/// </summary>
[DataContract]
public class AccessTokenLoginRequestDTO
{
    /// <summary>
    /// Token and TokenSecret are sent as a pair to sign in with an access token.
    /// </summary>
    [DataMember]
    public string? Token { get; set; }
    [DataMember]
    public string? TokenSecret { get; set; }
}

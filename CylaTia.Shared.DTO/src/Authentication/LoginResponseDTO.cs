/*
 * Carries the result of a login request: a status and, when one was issued, an access token and a
 * refresh token, serialized through the data contract members.
 */
using System.Runtime.Serialization;

namespace CylaTia.Shared.DTO.Authentication;

/// <summary>
/// Response to login request with status und token information
/// </summary>
[DataContract]
public class LoginResponseDTO
{
    public LoginResponseDTO()
    {
    }

    public LoginResponseDTO(LoginResponseStatus status)
    {
        Status = status;
    }

    /// <summary>
    /// The token and refresh token are stored exactly as passed, while the two shorter constructors
    /// leave both null.
    /// </summary>
    public LoginResponseDTO(LoginResponseStatus status, string token, string refresh)
    {
        Status = status;
        Token = token;
        RefreshToken = refresh;
    }

    [DataMember]
    public LoginResponseStatus Status { get; set; }
    [DataMember]
    public string? Token { get; set; }
    [DataMember]
    public string? RefreshToken { get; set; }
}

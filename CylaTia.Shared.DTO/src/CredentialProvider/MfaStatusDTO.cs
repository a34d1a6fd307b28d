using CylaTia.Shared.Enums.CredentialProvider;

namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// Dto MFA Status
/// </summary>
public class MfaStatusDTO
{
    /// <summary>
    /// unique Identifier by Credential Provider
    /// </summary>
    public Guid AssetId { get; set; }
    /// <summary>
    /// Credential Provider Status
    /// </summary>
    public MfaStatus Status { get; set; }
    /// <summary>
    /// Last updated time
    /// </summary>
    public DateTime? LastStatusChange { get; set; }
}

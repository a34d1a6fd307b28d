/*
 * Splits user strings into those deactivated and those not found; both start null.
 */
namespace CylaTia.Shared.DTO.CredentialProvider;

public class DeactivatedMfaUsersDTO
{
    public IEnumerable<string> Deactivated { get; set; } = null!;
    public List<string> NotFound { get; set; } = null!;
}

/*
 * Holds one customer's Microsoft Graph app credentials: client id, tenant id and secret value,
 * tied to CustomerId.
 */
namespace CylaTia.Shared.DTO.CustomerGraphCredential;

public class MicrosoftGraphSettingsDTO
{
    public string ClientId { get; set; } = null!;
    public string TenantId { get; set; } = null!;
    public string SecretValue { get; set; } = null!;
    public long CustomerId { get; set; }
}

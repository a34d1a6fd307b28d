namespace CylaTia.Shared.DTO.CredentialProvider;

/// <summary>
/// Contact information shown to users for login help
/// </summary>
public class CredentialProviderContactInformationDTO
{
    /// <summary>
    /// Name of the login help contact
    /// </summary>
    public string LoginHelpName { get; set; } = string.Empty;
    /// <summary>
    /// Email address of the login help contact
    /// </summary>
    public string LoginHelpEmail { get; set; } = string.Empty;
    /// <summary>
    /// Web address of the login help contact
    /// </summary>
    public string LoginHelpWeb { get; set; } = string.Empty;
    /// <summary>
    /// Phone number of the login help contact
    /// </summary>
    public string LoginHelpPhone { get; set; } = string.Empty;
}

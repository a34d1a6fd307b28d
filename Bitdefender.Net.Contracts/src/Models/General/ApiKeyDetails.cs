namespace Bitdefender.Net.Contracts.Models.General;

/// <summary>
/// Details of the API key in use.
/// </summary>
public class ApiKeyDetails
{
}

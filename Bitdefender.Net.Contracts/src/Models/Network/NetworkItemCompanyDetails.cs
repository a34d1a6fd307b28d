namespace Bitdefender.Net.Contracts.Models.Network;

/// <summary>
/// Details of a network inventory item of type Company.
/// </summary>
public class NetworkItemCompanyDetails
{
}

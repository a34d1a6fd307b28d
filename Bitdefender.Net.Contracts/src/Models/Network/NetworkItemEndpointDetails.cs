namespace Bitdefender.Net.Contracts.Models.Network;

/// <summary>
/// Details of a network inventory item that is not a company.
/// </summary>
public class NetworkItemEndpointDetails
{
}

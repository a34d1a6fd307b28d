namespace Bitdefender.Net.Contracts.Responses;

/// <summary>
/// Marks a JSON-RPC response envelope of the API.
/// </summary>
public interface IBitdefenderResponse
{
}

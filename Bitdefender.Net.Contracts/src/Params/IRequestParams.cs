namespace Bitdefender.Net.Contracts.Params;

/// <summary>
/// Marks the params object of a JSON-RPC request.
/// </summary>
public interface IRequestParams
{
}

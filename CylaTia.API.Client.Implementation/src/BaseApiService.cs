using CylaTia.API.Client;

namespace CylaTia.API.Client.Implementation;

/// <summary>
/// Base of the typed services; each one sends its calls through the shared API client.
/// </summary>
public abstract class BaseApiService
{
    protected BaseApiService(FalconNestApiClient apiClient)
    {
        ApiClient = apiClient;
    }

    protected FalconNestApiClient ApiClient { get; }
}

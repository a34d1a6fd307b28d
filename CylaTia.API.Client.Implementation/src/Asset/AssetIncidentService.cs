/*
 * Sends batches of connection incidents, with both methods taking the same list of
 * CreateConnectionIncidentDTO and differing only in verb and route. Neither method checks its
 * argument, so the list goes to ApiClient.Call as given. Both return a plain Task without the
 * reply.
 */
using CylaTia.Shared.DTO.Incident;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Asset;

public class AssetIncidentService : BaseApiService
{
    public AssetIncidentService(FalconNestApiClient apiClient) : base(apiClient) { }

    public Task CreateConnectionIncident(List<CreateConnectionIncidentDTO> incidentDtos, CancellationToken token)
    {
        return ApiClient.Call<List<CreateConnectionIncidentDTO>, object>(HttpMethod.Post, "/assetincident/createconncetionincident", incidentDtos, token);
    }

    public Task UpdateConnectionGoneTime(List<CreateConnectionIncidentDTO> incidentDtos, CancellationToken token)
    {
        return ApiClient.Call<List<CreateConnectionIncidentDTO>, object>(HttpMethod.Put, "assetincident/updateconnectiongonetime", incidentDtos, token);
    }
}

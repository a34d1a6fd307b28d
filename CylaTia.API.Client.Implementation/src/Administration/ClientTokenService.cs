/*
 * Wraps the two client token endpoints, which both send a request body to /clienttoken and return
 * the server's string reply: creating uses PUT and registering uses POST.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Administration.ClientToken;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Administration;

public class ClientTokenService : BaseApiService
{
    public ClientTokenService(FalconNestApiClient apiClient) : base(apiClient) { }

    /// <summary>
    /// The request goes through Guard before the call is started, because the method is not async
    /// and returns ApiClient's task as it is.
    /// </summary>
    public Task<String> CreateClientToken(CreateClientTokenRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<CreateClientTokenRequestDTO, String>(HttpMethod.Put, $"/clienttoken", request, token);
    }

    public Task<String> RegisterClientToken(RegisterClientTokenRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<RegisterClientTokenRequestDTO, String>(HttpMethod.Post, $"/clienttoken", request, token);
    }
}

/*
 * Sends a create-installation-token request to /installationtoken with PUT and returns the
 * server's string reply, after passing the request through Guard.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Administration.InstallationToken;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Administration;

public class InstallationTokenService : BaseApiService
{
    public InstallationTokenService(FalconNestApiClient apiClient) : base(apiClient) { }

    /// <summary>
    /// ApiClient's task is returned directly, so the caller awaits the reply.
    /// </summary>
    public Task<String> CreateInstallationToken(CreateInstallationTokenRequestDTO request, CancellationToken token)
    {
        Guard.NotNull(request, nameof(request));
        return ApiClient.Call<CreateInstallationTokenRequestDTO, String>(HttpMethod.Put, $"/installationtoken", request, token);
    }
}

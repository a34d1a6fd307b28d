/*
 * Calls the MFA endpoints: it reads the MFA status of one asset by its Guid and reports an
 * installation result with POST. Both arguments pass through Guard before the request starts, and
 * the report returns a plain Task with no reply.
 */
using SelvoNor.Core.Util;
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using CylaTia.Shared.DTO.CredentialProvider;

namespace CylaTia.API.Client.Implementation.CredentialProvider;

public class CredentialProviderService : BaseApiService
{
    public CredentialProviderService(FalconNestApiClient apiClient) : base(apiClient) { }

    public Task<MfaStatusDTO> GetMfaStatus(Guid assetId, CancellationToken token)
    {
        Guard.NotNullOrEmpty(assetId, nameof(assetId));
        return ApiClient.Call<MfaStatusDTO>(HttpMethod.Get, $"/mfa/status/{assetId}", token);
    }

    public Task ReportMfaInstallationResult(MfaInstallationResultDTO result, CancellationToken token)
    {
        Guard.NotNull(result, nameof(result));
        return ApiClient.Call<MfaInstallationResultDTO, object>(HttpMethod.Post, "/mfa/installation-result", result, token);
    }
}

/*
 * Client calls for PSScript records, their results and a list of excluded devices, all under
 * /PSScripts/scripts. Reads return DTOs or lists, while saves and other writes return a plain
 * Task, so even where the response is typed as string it is not handed to the caller. Assets are
 * addressed by a long id in the vulnerability and exclusion calls but by a Guid in
 * GetLastScriptResultForDevice, so callers need the matching identifier kind for each call.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.PSScript;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.PSScript;

public class PSScriptService : BaseApiService
{
    public PSScriptService(FalconNestApiClient apiClient) : base(apiClient) { }

    #region PSScripts

    public Task<List<PSScriptDTO>> GetAllPSScripts(CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptDTO>>(HttpMethod.Get, $"/PSScripts/scripts/getAllScripts", token);
    }

    /// <summary>
    /// The id is checked with Guard.NotZeroOrNegative before the URL is built, as in the other
    /// long-id calls in this class.
    /// </summary>
    public Task<PSScriptDTO> GetPSScriptById(long pSScriptId, CancellationToken token)
    {
        Guard.NotZeroOrNegative(pSScriptId, nameof(pSScriptId));
        return ApiClient.Call<PSScriptDTO>(HttpMethod.Get, $"/PSScripts/scripts/getPSScriptById/{pSScriptId}", token);
    }

    public Task<List<PSScriptResultDTO>> GetAllPSScriptResults(CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptResultDTO>>(HttpMethod.Get, $"/PSScripts/scripts/getAllScriptResults", token);
    }

    public Task<List<PSScriptResultDTO>> GetPSScriptResultsWithVulnerabilitiesByAssetId(long assetId, CancellationToken token)
    {
        Guard.NotZeroOrNegative(assetId, nameof(assetId));
        return ApiClient.Call<List<PSScriptResultDTO>>(HttpMethod.Get, $"/PSScripts/scripts/getVulnerabilitiesByAssetId/{assetId}", token);
    }

    public Task SavePSScript(PSScriptDTO pSScript, CancellationToken token)
    {
        Guard.NotNull(pSScript, nameof(pSScript));
        return ApiClient.Call<PSScriptDTO, String>(HttpMethod.Post, $"/PSScripts/scripts/saveScript", pSScript, token);
    }
    /// <summary>
    /// Sends one result, whereas SaveScriptResults below posts a whole list to saveResults and does
    /// not pass its argument through Guard.
    /// </summary>
    public Task SaveScriptResult(PSScriptResultDTO scriptResult, CancellationToken token)
    {
        Guard.NotNull(scriptResult, nameof(scriptResult));
        return ApiClient.Call<PSScriptResultDTO, String>(HttpMethod.Post, $"/PSScripts/scripts/saveResult", scriptResult, token);
    }
    /// <summary>
    /// Takes a Guid with no Guard check, and the reply is typed as a list of results.
    /// </summary>
    public Task<List<PSScriptResultDTO>> GetLastScriptResultForDevice(Guid assetId, CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptResultDTO>>(HttpMethod.Get, $"/PSScripts/scripts/LastResultForDevice/{assetId}", token);
    }

    /// <summary>
    /// A POST with no body, whose reply is typed as a result list but returned as a plain Task, so
    /// the caller learns only that it completed.
    /// </summary>
    public Task UpdatePSScripts(CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptResultDTO>>(HttpMethod.Post, $"/PSScripts/scripts/updatePSScripts", token);
    }
    #endregion PSScripts

    #region PSScriptsExcluded

    public Task AddExcludedDevice(PSScriptExcludedDeviceDTO deviceDto, CancellationToken token)
    {
        Guard.NotNull(deviceDto, nameof(deviceDto));
        return ApiClient.Call<PSScriptExcludedDeviceDTO, string>(HttpMethod.Post, "/PSScripts/scripts/excludedDevices/add", deviceDto, token);
    }

    public Task<List<PSScriptExcludedDeviceDTO>> GetAllExcludedDevices(CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptExcludedDeviceDTO>>(HttpMethod.Get, "/PSScripts/scripts/excludedDevices/getAll", token);
    }

    /// <summary>
    /// Removes an entry by a long id placed in the path and sent with DELETE, after
    /// Guard.NotZeroOrNegative checks the id.
    /// </summary>
    public Task RemoveExcludedDeviceByAssetId(long id, CancellationToken token)
    {
        Guard.NotZeroOrNegative(id, nameof(id));
        return ApiClient.Call<string>(HttpMethod.Delete, $"/PSScripts/scripts/excludedDevices/remove/{id}", token);
    }

    #endregion PSScriptsExcluded

    public Task<List<PSScriptDTO>> GetDefaultScripts(CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptDTO>>(HttpMethod.Get, $"/PSScripts/scripts/DefaultScripts", token);
    }

    public Task SaveScriptResults(List<PSScriptResultDTO> resultDtoList, CancellationToken token)
    {
        return ApiClient.Call<List<PSScriptResultDTO>, string>(HttpMethod.Post, $"/PSScripts/scripts/saveResults", resultDtoList, token);
    }
}

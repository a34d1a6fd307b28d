/*
 * Client calls for asset inventory data: sending commits, connections, processes and local users;
 * reading asset information by identifier, by customer or as an overview; triggering a device
 * score evaluation; and deleting an asset. No method here checks its arguments with Guard, so ids
 * and bodies go to ApiClient.Call as given. The write calls return a plain Task, so no reply body
 * reaches the caller.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Asset;
using CylaTia.Shared.DTO.Asset.Commit;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Asset;

public class AssetInformationService : BaseApiService
{
    public AssetInformationService(FalconNestApiClient apiClient) : base(apiClient) { }

    public Task CommitAssetInformation(AssetInformationCommitDTO commit, CancellationToken token)
    {
        return ApiClient.Call<AssetInformationCommitDTO, object>(HttpMethod.Put, "/asset/commit", commit, token);
    }

    public Task<string> GetCurrentCommitId(CancellationToken token)
    {
        return ApiClient.Call<string>(HttpMethod.Get, "/asset/commit/currentcommitid", token);
    }

    /// <summary>
    /// This overload puts no identifier in the path, so the server picks the asset for the fixed
    /// clienttoken route, while the Guid overload below names the asset in the path.
    /// </summary>
    public Task<AssetInformationDTO> GetAssetInformation(CancellationToken token)
    {
        return ApiClient.Call<AssetInformationDTO>(HttpMethod.Get, "/asset/assetinformation/clienttoken", token);
    }

    public Task<AssetInformationDTO> GetAssetInformation(Guid uniqueIdentifier, CancellationToken token)
    {
        return ApiClient.Call<AssetInformationDTO>(HttpMethod.Get, $"/asset/assetinformation/identifier/{uniqueIdentifier}", token);
    }

    public Task<AssetInformationWithSoftwareCVEDTO> GetAssetSoftwareWithCVEs(Guid uniqueIdentifier, CancellationToken token)
    {
        return ApiClient.Call<AssetInformationWithSoftwareCVEDTO>(HttpMethod.Get, $"/asset/assetinformation/identifier/{uniqueIdentifier}/cve", token);
    }

    public Task<List<AssetInformationDTO>> GetAssetInformationByCustomer(long customerId, CancellationToken token)
    {
        return ApiClient.Call<List<AssetInformationDTO>>(HttpMethod.Get, $"/asset/assetinformation/customer/{customerId}", token);
    }

    /// <summary>
    /// The query is fixed in the route, so every call asks for page 1 with 10 entries and callers
    /// cannot page further through this method.
    /// </summary>
    public Task<IList<AssetInformationDTO>> GetAssetInformationOverview(CancellationToken token)
    {
        return ApiClient.Call<IList<AssetInformationDTO>>(HttpMethod.Get, "/asset/assetInformationOverview?pageIndex=1&pageSize=10", token);
    }

    /// <summary>
    /// Uses GET through the untyped Call overload, so the returned Task carries no score value for
    /// the caller.
    /// </summary>
    public Task EvaluateDeviceSecurityScore(Guid deviceId, CancellationToken token)
    {
        return ApiClient.Call(HttpMethod.Get, $"/asset/DeviceSecurityScore/{deviceId}", token);
    }

    public Task SaveAssetConnections(ConnectionUpdateDTO assetConnectionDtos, CancellationToken token)
    {
        return ApiClient.Call<ConnectionUpdateDTO, object>(HttpMethod.Put, "/asset/assetConnections/", assetConnectionDtos, token);
    }

    public Task SaveAssetProcesses(ProcessUpdateDTO assetProcessDtos, CancellationToken token)
    {
        return ApiClient.Call<ProcessUpdateDTO, object>(HttpMethod.Put, "/asset/assetProcesses/", assetProcessDtos, token);
    }

    /// <summary>
    /// Local users are sent with POST, unlike the PUT used for connections and processes.
    /// </summary>
    public Task CommitLocalUsers(List<SaveLocalUserDTO> localUserDtos, CancellationToken token)
    {
        return ApiClient.Call<List<SaveLocalUserDTO>, object>(HttpMethod.Post, "/asset/assetlocaluser/", localUserDtos, token);
    }

    /// <summary>
    /// Sends DELETE on the identifier route with a trailing /delete segment and returns nothing.
    /// </summary>
    public Task DeleteAssetInformation(Guid uniqueIdentifier, CancellationToken token)
    {
        return ApiClient.Call(HttpMethod.Delete, $"/asset/assetinformation/identifier/{uniqueIdentifier}/delete", token);
    }
}

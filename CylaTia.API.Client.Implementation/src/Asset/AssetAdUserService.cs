/*
 * Client calls for Ad user data of assets: one save and two per-customer reads, one of which
 * includes breach details. The reads put the customer id in the path and check it with
 * Guard.NotZeroOrNegative first, and the save checks its body with Guard.NotNull.
 */
using SelvoNor.Core.Util;
using CylaTia.Shared.DTO.Asset;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace CylaTia.API.Client.Implementation.Asset;

public class AssetAdUserService : BaseApiService
{
    public AssetAdUserService(FalconNestApiClient falconNestApiClient) : base(falconNestApiClient) { }

    /// <summary>
    /// Uses PUT and returns a plain Task, so whatever the server replies is not passed on to the
    /// caller.
    /// </summary>
    public Task SaveAdUsers(SaveAssetAdUserRequestDTO saveAssetAdUserRequestDto, CancellationToken token)
    {
        Guard.NotNull(saveAssetAdUserRequestDto, nameof(saveAssetAdUserRequestDto));
        return ApiClient.Call<SaveAssetAdUserRequestDTO, object>(HttpMethod.Put, "/asset/aduser", saveAssetAdUserRequestDto, token);
    }

    public Task<List<AssetAdUserWithBreachesDTO>> GetCustomerAdUsersWithBreaches(long customerId, CancellationToken token)
    {
        Guard.NotZeroOrNegative(customerId, nameof(customerId));
        return ApiClient.Call<List<AssetAdUserWithBreachesDTO>>(HttpMethod.Get, $"/asset/aduser/{customerId}/breaches", token);
    }

    public Task<List<AssetAdUserDTO>> GetCustomerAdUsers(long customerId, CancellationToken token)
    {
        Guard.NotZeroOrNegative(customerId, nameof(customerId));
        return ApiClient.Call<List<AssetAdUserDTO>>(HttpMethod.Get, $"/asset/aduser/{customerId}", token);
    }
}

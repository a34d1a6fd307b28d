/*
 * Provides IIS server endpoints on the partial BradefenRestService: list all servers, list the
 * servers of a customer, save a server and delete one by id. Each method gets
 * AssetManagementIISServerWebSerivceBL from the Session and forwards request.Data, leaving lookups
 * and persistence to that class. Lists are shaped by
 * Response<AssetManagementIISServerDTO>.Determine with an error text. The save returns a typed BL
 * Result through FromBLResult, and the delete returns an untyped Result through
 * Response.FromResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    /// <summary>
    ///     Loads IISServer
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementIISServerDTO>> GetAllAssetManagementIISServers(Request request)
    {
        // No payload is read from the plain Request, so the full server list is requested.
        IList<AssetManagementIISServerDTO> assetManagementIISServers = await this.Session.GetBL<AssetManagementIISServerWebSerivceBL>()
            .GetAllAssetManagementIISServer();
        return Response<AssetManagementIISServerDTO>.Determine(assetManagementIISServers, "Could not get IIS Server");
    }

    /// <summary>
    ///     Loads IISServer for the customer - Customer I3D
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementIISServerDTO>> GetAllAssetManagementIISServerByCustomer(Request<int> request)
    {
        // request.Data is taken as the customer I3D and passed on without a check.
        IList<AssetManagementIISServerDTO> assetManagementIISServers = await this.Session.GetBL<AssetManagementIISServerWebSerivceBL>()
            .GetAllAssetManagementIISServerByCustomer(request.Data);
        return Response<AssetManagementIISServerDTO>.Determine(assetManagementIISServers, "Could not get IIS Server for customer I3D");
    }

    /// <summary>
    ///     Save a new IISServer
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request<AssetManagementIISServerDTO>))]
    public async Task<Response<AssetManagementIISServerDTO>> SaveAssetManagementIISServer(
        Request<AssetManagementIISServerDTO> request)
    {
        Result<AssetManagementIISServerDTO> blResult = await this.Session.GetBL<AssetManagementIISServerWebSerivceBL>()
            .SaveAssetManagementIISServer(request.Data);

        return Response<AssetManagementIISServerDTO>.FromBLResult(blResult);
    }

    /// <summary>
    /// Unlike the save, the delete returns the non-generic Response, because the business layer
    /// hands back a plain Result that carries no DTO.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response> DeleteAssetManagementIISServerById(Request<int> request)
    {
        Result blResult = await this.Session.GetBL<AssetManagementIISServerWebSerivceBL>()
            .DeleteAssetManagementIISServerById(request.Data);

        return Response.FromResult(blResult);
    }
}

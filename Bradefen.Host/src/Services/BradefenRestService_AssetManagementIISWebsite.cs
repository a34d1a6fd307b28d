/*
 * Offers IIS website endpoints on the partial BradefenRestService: all websites, the websites of
 * one IIS server, and saving a website. Each call fetches AssetManagementIISWebsiteWebServiceBL
 * from the Session, passes request.Data through untouched and wraps the answer. Lists go through
 * Response.Determine with an error text, and the save result goes through FromBLResult.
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
    ///     Loads IISWebsite
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsites(Request request)
    {
        IList<AssetManagementIISWebsiteDTO> assetManagementIISWebsites = await this.Session.GetBL<AssetManagementIISWebsiteWebServiceBL>()
            .GetAllAssetManagementIISWebsites();
        return Response<AssetManagementIISWebsiteDTO>.Determine(assetManagementIISWebsites, "Could not get a IIS Website");
    }

    /// <summary>
    /// request.Data is the IIS server I3D used to select the websites.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsiteByIISServer(Request<int> request)
    {
        IList<AssetManagementIISWebsiteDTO> assetManagementIISWebsites = await this.Session.GetBL<AssetManagementIISWebsiteWebServiceBL>()
            .GetAllAssetManagementIISWebsiteByIISServerI3D(request.Data);
        return Response<AssetManagementIISWebsiteDTO>.Determine(assetManagementIISWebsites, "Could not get a IIS Website for IIS Server I3D");
    }

    /// <summary>
    ///     Save a existing IISWebsite
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request<AssetManagementIISWebsiteDTO>))]
    public async Task<Response<AssetManagementIISWebsiteDTO>> SaveAssetManagementIISWebsite(
        Request<AssetManagementIISWebsiteDTO> request)
    {
        // The request DTO goes to the business layer as it is, and the typed Result it returns
        // becomes the response.
        Result<AssetManagementIISWebsiteDTO> blResult = await this.Session.GetBL<AssetManagementIISWebsiteWebServiceBL>()
            .SaveAssetManagementIISWebsite(request.Data);

        return Response<AssetManagementIISWebsiteDTO>.FromBLResult(blResult);
    }
}

/*
 * Exposes read-only endpoints for IIS website filters on the partial BradefenRestService, listing
 * either all filters or those of one IIS website. Both resolve
 * AssetManagementIISWebsiteFilterWebServiceBL from the Session and hand the returned list, with an
 * error text, to Response.Determine. No save or delete is offered here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    /// <summary>
    ///     Loads IISWebsiteFilter
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilters(Request request)
    {
        IList<AssetManagementIISWebsiteFilterDTO> assetManagementIISWebsiteFilters = await this.Session.GetBL<AssetManagementIISWebsiteFilterWebServiceBL>()
            .GetAllAssetManagementIISWebsiteFilters();
        return Response<AssetManagementIISWebsiteFilterDTO>.Determine(assetManagementIISWebsiteFilters, "Could not get a IIS Website filter");
    }

    /// <summary>
    /// request.Data is the IIS website I3D whose filters are loaded, passed on without a check.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilterByIISWebsite(Request<int> request)
    {
        IList<AssetManagementIISWebsiteFilterDTO> assetManagementIISWebsiteFilters = await this.Session.GetBL<AssetManagementIISWebsiteFilterWebServiceBL>()
            .GetAllAssetManagementIISWebsiteFilterByIISWebsiteI3D(request.Data);
        return Response<AssetManagementIISWebsiteFilterDTO>.Determine(assetManagementIISWebsiteFilters, "Could not get a IIS Website filter for the IIS Website I3D");
    }
}

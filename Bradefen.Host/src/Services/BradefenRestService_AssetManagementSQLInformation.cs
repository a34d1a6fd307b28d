/*
 * Provides read-only SQL information endpoints on the partial BradefenRestService, returning all
 * records or those of one customer. Both get AssetManagementSQLInformationWebServiceBL from the
 * Session and hand the list, with an error text, to Response.Determine.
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
    ///     Loads SQLInformation
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementSQLInformationDTO>> GetAllAssetManagementSQLInformation(Request request)
    {
        IList<AssetManagementSQLInformationDTO> assetManagementSQLInformations = await this.Session.GetBL<AssetManagementSQLInformationWebServiceBL>()
            .GetAllAssetManagementSQLInformation();
        return Response<AssetManagementSQLInformationDTO>.Determine(assetManagementSQLInformations, "Could not get a SQLInformation");
    }

    /// <summary>
    /// request.Data is the customer I3D. It is forwarded directly, with no user lookup from the
    /// ticket.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementSQLInformationDTO>> GetAllAssetManagementSQLInformationByCustomer(Request<int> request)
    {
        IList<AssetManagementSQLInformationDTO> assetManagementSQLInformations = await this.Session.GetBL<AssetManagementSQLInformationWebServiceBL>()
            .GetAllAssetManagementSQLInformationByCustomer(request.Data);
        return Response<AssetManagementSQLInformationDTO>.Determine(assetManagementSQLInformations, "Could not get a SQLInformation for the Customer I3D");
    }
}

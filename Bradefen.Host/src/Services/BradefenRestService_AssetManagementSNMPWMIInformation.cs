/*
 * Exposes read-only endpoints for SNMP WMI information on the partial BradefenRestService,
 * returning all records or those of one SNMP detail id. Both fetch
 * AssetManagementSNMPWMIInformationWebServiceBL from the Session and pass the returned list, with
 * an error text, to Response.Determine.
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
    ///     Loads SNMPWMIInformation
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    [Validation(Type = typeof(Request))]
    public async Task<Response<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformations(Request request)
    {
        IList<AssetManagementSNMPWMIInformationDTO> assetManagementSNMPWMIInformations = await this.Session.GetBL<AssetManagementSNMPWMIInformationWebServiceBL>()
            .GetAllAssetManagementSNMPWMIInformations();
        return Response<AssetManagementSNMPWMIInformationDTO>.Determine(assetManagementSNMPWMIInformations, "Could not get a SNMP WMIInformation");
    }

    /// <summary>
    /// request.Data is the SNMP detail id used for the lookup. Unlike the SNMP detail customer
    /// queries, no logged-in user is resolved here.
    /// </summary>
    [Validation(Type = typeof(Request<int>))]
    public async Task<Response<AssetManagementSNMPWMIInformationDTO>> GetAllAssetManagementSNMPWMIInformationBySNMPDetailId(Request<int> request)
    {
        IList<AssetManagementSNMPWMIInformationDTO> assetManagementSNMPWMIInformations = await this.Session.GetBL<AssetManagementSNMPWMIInformationWebServiceBL>()
            .GetAllAssetManagementSNMPWMIInformationBySNMPDetailId(request.Data);
        return Response<AssetManagementSNMPWMIInformationDTO>.Determine(assetManagementSNMPWMIInformations, "Could not get a SNMP WMIInformation for the Customer I3D");
    }
}

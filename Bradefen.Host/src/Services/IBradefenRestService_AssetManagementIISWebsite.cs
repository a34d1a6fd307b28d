/*
 * Declares IIS website reads, both unfiltered and by an integer server key, plus a single-record
 * save. It is the website layer beneath the IIS server routes.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// This read carries no payload, so nothing in the body narrows the result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsites")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsites(Request request);

    /// <summary>
    /// The integer payload selects the IIS server whose websites are returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteByIISServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteDTO>> GetAllAssetManagementIISWebsiteByIISServer(Request<int> request);

    /// <summary>
    /// Saves one website DTO per call. No delete route is declared for websites.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteDTO>> SaveAssetManagementIISWebsite(Request<AssetManagementIISWebsiteDTO> request);
}

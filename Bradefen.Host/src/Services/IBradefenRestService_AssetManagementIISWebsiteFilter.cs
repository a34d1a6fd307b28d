/*
 * Declares read-only routes for IIS website filters: all of them, or those of one website chosen
 * by an integer key. No save or delete is offered here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The plain Request carries no selector for this unfiltered read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteFilters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilters(Request request);

    /// <summary>
    /// The integer payload picks the website whose filters are returned, so the website is the
    /// parent key of these records.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISWebsiteFilterByIISWebsite")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISWebsiteFilterDTO>> GetAllAssetManagementIISWebsiteFilterByIISWebsite(Request<int> request);
}

/*
 * Declares the IIS server routes: read all, read by an integer customer key, save one, and delete
 * one by integer id. All are authenticated POSTs that return Tasks and use
 * KnownTypes.GetKnownTypes for serializer type resolution. Unlike the other IIS files, this one
 * includes a delete.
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
    /// The payload-free Request means the body carries no filter for this read.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISServers")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISServerDTO>> GetAllAssetManagementIISServers(Request request);

    /// <summary>
    /// The single integer in the request selects the customer whose IIS servers are returned.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementIISServerByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISServerDTO>> GetAllAssetManagementIISServerByCustomer(Request<int> request);

    /// <summary>
    /// Takes and returns one IIS server DTO, with no batch form.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementIISServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementIISServerDTO>> SaveAssetManagementIISServer(Request<AssetManagementIISServerDTO> request);

    /// <summary>
    /// Deletes by one integer id, and the untyped Response carries no entity back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementIISServerById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementIISServerById(Request<int> request);
}

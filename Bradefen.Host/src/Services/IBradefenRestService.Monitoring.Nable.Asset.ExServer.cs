/*
 * Declares the ExServer operations of IBradefenRestService, all as POST: fetch all, fetch by an
 * int, save, and delete by an int. All four share one attribute set, including the Authenticate
 * attribute.
 */
using Bradefen.BusinessLogic.WebServices.Monitoring.NAble.Asset;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Host.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Unfiltered read taking only the bare Request. Clients must post to the UriTemplate string
    /// exactly as written.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExServeres")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExServerDTO>> GetAllAssetManagementExServeres(Request request);

    /// <summary>
    /// Returns the same DTO result as the fetch-all, narrowed by one int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExServerByCustomer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExServerDTO>> GetAllAssetManagementExServerByCustomer(Request<int> request);

    /// <summary>
    /// Save round-trip returning the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementExServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExServerDTO>> SaveAssetManagementExServer(Request<AssetManagementExServerDTO> request);

    /// <summary>
    /// Takes only an int and returns a plain Response with no DTO payload. Callers learn the
    /// outcome only from that Response itself.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteAssetManagementExServerById")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteAssetManagementExServerById(Request<int> request);
}

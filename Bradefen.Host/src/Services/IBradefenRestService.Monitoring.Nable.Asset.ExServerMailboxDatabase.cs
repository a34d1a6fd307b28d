/*
 * Declares fetch-all, fetch-by-int and save POST operations for
 * AssetManagementExMailboxDatabaseDTO in the partial IBradefenRestService contract. Each wraps its
 * input in Request or Request<T> and its result in Response<T>.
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
    /// Takes no input but the bare Request. The route is the UriTemplate literal exactly as
    /// written.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxDatabasees")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabasees(Request request);

    /// <summary>
    /// The int is the only selector, and the result type is the same as the fetch-all's.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxDatabaseByExServer")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDatabaseDTO>> GetAllAssetManagementExMailboxDatabaseByExServer(Request<int> request);

    /// <summary>
    /// Saves one DTO and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementExMailboxDatabase")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDatabaseDTO>> SaveAssetManagementExMailboxDatabase(Request<AssetManagementExMailboxDatabaseDTO> request);
}

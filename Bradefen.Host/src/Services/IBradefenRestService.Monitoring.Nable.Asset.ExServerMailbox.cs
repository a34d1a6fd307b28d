/*
 * Adds three POST operations for AssetManagementExMailboxDTO to IBradefenRestService: fetch all,
 * fetch by an int, and save. All three use the same attribute set.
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
    /// Takes the bare Request, so nothing narrows the result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxes")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxes(Request request);

    /// <summary>
    /// Narrowed by the int in Request&lt;int&gt;. The method name links that int to a mailbox
    /// database, but the contract types it only as int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxByExMailboxDB")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDTO>> GetAllAssetManagementExMailboxByExMailboxDB(Request<int> request);

    /// <summary>
    /// One DTO goes in and the same DTO type comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementExMailbox")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxDTO>> SaveAssetManagementExMailbox(Request<AssetManagementExMailboxDTO> request);
}

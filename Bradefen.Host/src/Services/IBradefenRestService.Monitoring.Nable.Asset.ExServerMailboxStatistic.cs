/*
 * Declares fetch-all, fetch-by-int and save POST operations for
 * AssetManagementExMailboxStatisticDTO in IBradefenRestService. Each is marked with the
 * Authenticate attribute and resolves extra serializable types through KnownTypes.GetKnownTypes.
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
    /// Unfiltered read; no key or filter is sent.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxStatistices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatistices(Request request);

    /// <summary>
    /// The int in Request&lt;int&gt; narrows the read, and the result type matches the fetch-all's.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxStatisticByExMailbox")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxStatisticDTO>> GetAllAssetManagementExMailboxStatisticByExMailbox(Request<int> request);

    /// <summary>
    /// A single DTO is posted and the same DTO type comes back in Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementExMailboxStatistic")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxStatisticDTO>> SaveAssetManagementExMailboxStatistic(Request<AssetManagementExMailboxStatisticDTO> request);
}

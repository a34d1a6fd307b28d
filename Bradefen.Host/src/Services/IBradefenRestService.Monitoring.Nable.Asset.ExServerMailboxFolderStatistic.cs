/*
 * Adds fetch-all, fetch-by-int and save POST operations for
 * AssetManagementExMailboxFolderStatisticDTO to IBradefenRestService. They follow the same
 * three-operation layout and attribute set as the mailbox statistic operations.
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
    /// Unfiltered read over the bare Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxFolderStatistices")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatistices(Request request);

    /// <summary>
    /// Returns the same DTO result, narrowed by one int. Only the method name links that int to a
    /// mailbox.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementExMailboxFolderStatisticByExMailbox")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxFolderStatisticDTO>> GetAllAssetManagementExMailboxFolderStatisticByExMailbox(Request<int> request);

    /// <summary>
    /// Saves a single DTO, not a list, and returns the same DTO type in Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementExMailboxFolderStatistic")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementExMailboxFolderStatisticDTO>> SaveAssetManagementExMailboxFolderStatistic(Request<AssetManagementExMailboxFolderStatisticDTO> request);
}

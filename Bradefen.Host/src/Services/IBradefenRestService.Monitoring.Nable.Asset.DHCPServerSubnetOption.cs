/*
 * Declares fetch-all, fetch-by-int and save POST operations for DHCP server subnet option DTOs.
 * They belong to the partial IBradefenRestService contract, which the C# compiler merges from all
 * its partial declarations into one interface.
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
    /// Takes no parameter beyond the bare Request, so nothing narrows the result.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetOptions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptions(Request request);

    /// <summary>
    /// The int is the only input, and the result uses the same DTO type as the fetch-all.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetOptionByServerSubnetInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> GetAllAssetManagementDHCPServerSubnetOptionByServerSubnetInfo(Request<int> request);

    /// <summary>
    /// The UriTemplate literal is the route on the wire, so callers depend on that string even if
    /// the method is renamed.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerSubnetOption")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetOptionDTO>> SaveAssetManagementDHCPServerSubnetOption(Request<AssetManagementDHCPServerSubnetOptionDTO> request);
}

/*
 * Adds three POST operations for DHCP server subnet lease info DTOs to the partial
 * IBradefenRestService contract: fetch all, fetch by an int, and save. All three carry the same
 * attributes, so WCF gets any extra serializable types from KnownTypes.GetKnownTypes for each of
 * them.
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
    /// Takes the bare Request, so no key or filter travels with this call.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetLeaseInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfos(Request request);

    /// <summary>
    /// Returns the same result type as the fetch-all, narrowed by the int carried in
    /// Request&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetLeaseInfoByServerSubnetInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> GetAllAssetManagementDHCPServerSubnetLeaseInfoByServerSubnetInfo(Request<int> request);

    /// <summary>
    /// Save round-trip: one DTO goes in and the same DTO type comes back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerSubnetLeaseInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetLeaseInfoDTO>> SaveAssetManagementDHCPServerSubnetLeaseInfo(Request<AssetManagementDHCPServerSubnetLeaseInfoDTO> request);
}

/*
 * Adds three POST operations for DHCP server subnet reservation host info DTOs to
 * IBradefenRestService: fetch all, fetch by an int, and save. Every input is wrapped in a Request
 * type and every result in Response. WCF asks KnownTypes.GetKnownTypes for any extra types the
 * serializer must accept.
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
    /// Unfiltered read that sends only the bare Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetReservationsHostInfos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfos(Request request);

    /// <summary>
    /// Filtered read keyed by the int in Request&lt;int&gt;, returning the same DTO type as the
    /// fetch-all.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetReservationsHostInfoByServerSubnetInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> GetAllAssetManagementDHCPServerSubnetReservationsHostInfoByServerSubnetInfo(Request<int> request);

    /// <summary>
    /// Sends one DTO and returns a Response typed on the same DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerSubnetReservationsHostInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetReservationsHostInfoDTO>> SaveAssetManagementDHCPServerSubnetReservationsHostInfo(Request<AssetManagementDHCPServerSubnetReservationsHostInfoDTO> request);
}

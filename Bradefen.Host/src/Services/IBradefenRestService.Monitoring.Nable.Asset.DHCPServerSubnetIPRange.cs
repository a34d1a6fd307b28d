/*
 * Adds to the partial IBradefenRestService contract two POST operations for DHCP server subnet IP
 * range DTOs: a lookup by an int and a save. Both share the same known-type and Authenticate
 * attributes.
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
    /// Clients post to this UriTemplate literal, not to the method name. Renaming the method leaves
    /// the route unchanged, but editing the template changes what callers must post to.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllAssetManagementDHCPServerSubnetIPRangeByServerSubnetInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> GetAllAssetManagementDHCPServerSubnetIPRangeByServerSubnetInfo(Request<int> request);

    /// <summary>
    /// Posts one whole DTO and returns the same DTO type inside Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveAssetManagementDHCPServerSubnetIPRange")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AssetManagementDHCPServerSubnetIPRangeDTO>> SaveAssetManagementDHCPServerSubnetIPRange(Request<AssetManagementDHCPServerSubnetIPRangeDTO> request);
}

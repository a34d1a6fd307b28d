/*
 * Adds five POST operations to the partial IBradefenRestService contract, for rollout groups, an
 * installation token and device security information. They share the shape of the other parts: the
 * UriTemplate repeats the method name, and the body is one Request envelope. The reply is a Task
 * of Response, and every operation carries [Authenticate] and the KnownTypes lookup.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.FentaLio;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.FentaLio;
using TaldaLia.Bradefen.WebServices.RestRequests;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFalconRolloutGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<FalconRolloutGroupDTO>> GetFalconRolloutGroups(Request request);

    /// <summary>
    /// Saving accepts a list of SaveFalconRolloutGroupRequest items rather than DTOs. Deleting
    /// removes one group by a single int.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateFalconRolloutGroups")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<FalconRolloutGroupDTO>> SaveOrUpdateFalconRolloutGroups(Request<List<SaveFalconRolloutGroupRequest>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteFalconRolloutGroup")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteFalconRolloutGroup(Request<int> request);

    /// <summary>
    /// The token comes back as a plain string payload, and the call carries no typed argument.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFalconInstallationToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GetFalconInstallationToken(Request request);

    /// <summary>
    /// Device security information is requested with a string argument rather than an int key, and
    /// replies typed by FentaLioCheckResponseDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFalconDeviceSecurityInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<FentaLioCheckResponseDTO>> GetFalconDeviceSecurityInformation(Request<string> request);
}

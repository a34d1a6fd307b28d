/*
 * Adds operations to the partial REST contract for monitoring script parameters, their values and
 * their return parameters. It also covers saving and deleting activity feed entries and reading
 * the current user's I3D. Every operation is an HTTP POST whose path equals the method name, and
 * payload types are resolved through KnownTypes.GetKnownTypes. Three operations set
 * AllowMonitoringTokenLogin on [Authenticate], and the rest use the attribute with no arguments.
 * Deletes here return the non-generic Response, unlike the Response<int> deletes of the
 * notification operations.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.WebServices.CustomCategory;
using Bradefen.BusinessLogic.WebServices.DocuBoard.MonScripts;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.ActivityFeed;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.CustomCategory;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.MonScripts;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Uses MonActivityFeedSaveRequestDTO both as the request payload and as the reply's element
    /// type, so the response is typed with the save-request shape rather than with a separate feed
    /// DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveSkriptVerwaltungActivityFeed")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonActivityFeedSaveRequestDTO>> SaveSkriptVerwaltungActivityFeed(Request<MonActivityFeedSaveRequestDTO> request);

    /// <summary>
    /// Returns the non-generic Response, so the contract declares no typed payload for the reply.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteFeedsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteFeedsByFilter(Request<MonActivityFeedFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCurrentUsersI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetCurrentUsersI3D(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptParametersByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilter(Request<MonScriptParameterFilter> request);

    /// <summary>
    /// Uses MonScriptParameterResolvedFilter, a different filter type from the one
    /// GetScriptParametersByFilter takes, while both operations answer with MonScriptParameterDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptParametersByFilterResolved")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilterResolved(Request<MonScriptParameterResolvedFilter> request);

    /// <summary>
    /// Sets AllowMonitoringTokenLogin on [Authenticate], unlike the other script parameter reads.
    /// It takes the plain MonScriptParameterFilter rather than the resolved filter used by
    /// GetScriptParametersByFilterResolved.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptParametersByFilterResolvedByMonitoringToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate(AllowMonitoringTokenLogin = true)]
    Task<Response<MonScriptParameterDTO>> GetScriptParametersByFilterResolvedByMonitoringToken(Request<MonScriptParameterFilter> request);

    /// <summary>
    /// The body is a plain list of ints and the reply is typed CustomCategoryResolvedValueDTO. This
    /// is the second operation here that allows monitoring-token login.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "ResolveCustomCategoryColumnsByMonitoringToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate(AllowMonitoringTokenLogin = true)]
    Task<Response<CustomCategoryResolvedValueDTO>> ResolveCustomCategoryColumnsByMonitoringToken(Request<List<int>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateScriptParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptParameterDTO>> SaveOrUpdateScriptParameters(Request<List<MonScriptParameterDTO>> request);

    /// <summary>
    /// Each script parameter, value and return parameter delete takes the same filter type as its
    /// matching get and replies with the non-generic Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteScriptParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteScriptParameters(Request<MonScriptParameterFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptParameterValuesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptParameterValueDTO>> GetScriptParameterValuesByFilter(Request<MonScriptParameterValueFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateScriptParameterValues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptParameterValueDTO>> SaveOrUpdateScriptParameterValues(Request<List<MonScriptParameterValueDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteScriptParameterValues")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteScriptParameterValues(Request<MonScriptParameterValueFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptReturnParametersByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptReturnParameterDTO>> GetScriptReturnParametersByFilter(Request<MonScriptReturnParameterFilter> request);

    /// <summary>
    /// Takes the same MonScriptReturnParameterFilter as GetScriptReturnParametersByFilter. It
    /// differs from that operation only in its path and in allowing monitoring-token login on
    /// [Authenticate].
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetScriptReturnParametersByFilterResolvedByMonitoringToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate(AllowMonitoringTokenLogin = true)]
    Task<Response<MonScriptReturnParameterDTO>> GetScriptReturnParametersByFilterResolvedByMonitoringToken(Request<MonScriptReturnParameterFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateScriptReturnParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<MonScriptReturnParameterDTO>> SaveOrUpdateScriptReturnParameters(Request<List<MonScriptReturnParameterDTO>> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteScriptReturnParameters")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteScriptReturnParameters(Request<MonScriptReturnParameterFilter> request);
}

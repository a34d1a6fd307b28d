/*
 * Declares the monitoring part of the partial REST service contract: operations that look up,
 * list, update and create installation tokens and permanent login tokens. Each is a POST whose
 * UriTemplate matches the method name, and each gets its serializable types from KnownTypes. Three
 * operations carry no [Authenticate] attribute: the two token info lookups and the permanent login
 * token registration. The other five do.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.BusinessLogic.WebServices.Monitoring.PermanentToken;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.PermanentToken;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes the token itself as a plain string payload and has no [Authenticate] attribute.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetInstallationTokenInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<InstallationTokenInfoDTO>> GetInstallationTokenInfo(Request<string> token);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetInstallationTokensByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<InstallationTokenInfoDTO>> GetInstallationTokensByFilter(Request<InstallationTokenFilter> filter);

    /// <summary>
    /// Answers with a bare Response, so no value comes back beyond the response itself.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateInstallationToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateInstallationToken(Request<InstallationTokenInfoDTO> token);

    /// <summary>
    /// Has no [Authenticate] attribute and returns a string rather than a DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RegisterPermanentLoginToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<string>> RegisterPermanentLoginToken(Request<RegisterPermanentLoginTokenRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GenerateNewInstallationToken")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<string>> GenerateNewInstallationToken(Request<GenerateNewInstallationTokenRequest> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPermanentLoginTokens")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PermanentLoginTokenDTO>> GetPermanentLoginTokens(Request<PermanentLoginTokenFilter> request);

    /// <summary>
    /// Like GetInstallationTokenInfo, this takes the token as a string and has no [Authenticate]
    /// attribute.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPermanentLoginTokenInfo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    Task<Response<PermanentLoginTokenInfoDTO>> GetPermanentLoginTokenInfo(Request<string> token);

    /// <summary>
    /// The result is a nullable TokenRequestType, so a response may carry no request type at all.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdatePermanentLoginTokenLastContact")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<TokenRequestType?>> UpdatePermanentLoginTokenLastContact(Request request);
}

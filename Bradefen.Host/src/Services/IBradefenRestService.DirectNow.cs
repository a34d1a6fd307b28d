/*
 * Adds the DirectNow operations to the partial IBradefenRestService contract. These search assets
 * by a string, read check results for one device, list the current user's connections, create a
 * connection and send information or commands. Each is an authenticated POST with a single Request
 * body. The three sending operations reply with the plain Response, while the three reads return
 * typed Responses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.BusinessLogic.DirectNow;
using Bradefen.BusinessLogic.WebServices.Monitoring.DirectNow;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Host.RealTimeServices;
using TaldaLia.Bradefen.WebServices.Entities.DirectNow;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.DirectNow;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The search term is a bare string inside Request. The reply is typed by a preview DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DirectNowSearchAllAssets")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectNowSearchResultPreviewDTO>> DirectNowSearchAllAssets(Request<string> searchValue);

    /// <summary>
    /// The device is chosen by one integer in the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DirectNowGetCheckResultsForGivenDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectNowChecksForDeviceDTO>> DirectNowGetCheckResultsForGivenDevice(Request<int> deviceI3D);

    /// <summary>
    /// No user id travels in the body, because the request is the non-generic Request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDirectNowConnectionsFromCurrentUser")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DirectNowConnectionDTO>> GetDirectNowConnectionsFromCurrentUser(Request request);

    /// <summary>
    /// Creating a connection takes only a string and returns no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "CreateNewDirectNowConnection")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> CreateNewDirectNowConnection(Request<string> request);

    /// <summary>
    /// Sends one information DTO and gets back only the Response envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SendNewDirectNowInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SendNewDirectNowInformation(Request<DirectNowInformationDTO> directNowInformation);

    /// <summary>
    /// Sends one command DTO per call and gets back only the Response envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SendNewDirectNowCommand")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SendNewDirectNowCommand(Request<DirectNowCommandDTO> directNowCommand);
}

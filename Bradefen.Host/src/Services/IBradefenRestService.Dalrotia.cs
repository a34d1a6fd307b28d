/*
 * Declares three Dalrotia operations of the partial WCF contract IBradefenRestService, each a POST
 * routed by its method name and carrying the ServiceKnownType and Authenticate attributes. The two
 * writes take dedicated request DTOs and return the payload-free Response.
 * GetHasRevokedDalrotiaLicense takes the argument-free Request and answers with a bool.
 */
using Bradefen.BusinessLogic.Dalrotia;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Dalrotia;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDalrotiaOTCInformation")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SaveDalrotiaOTCInformation(Request<SaveDalrotiaOTCInformationRequestDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "RefreshOTCActivationDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> RefreshOTCActivationDate(Request<RefreshOTCActivationDateRequestDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetHasRevokedDalrotiaLicense")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> GetHasRevokedDalrotiaLicense(Request request);
}

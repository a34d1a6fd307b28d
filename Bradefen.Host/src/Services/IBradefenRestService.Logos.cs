/*
 * Adds three POST operations to the partial IBradefenRestService contract: reading logos by
 * filter, saving one logo and deleting one by an int key. Each carries [Authenticate] and the
 * KnownTypes lookup.
 */
using Bradefen.BusinessLogic.WebServices.Logos;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Logos;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLogos")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LogoDTO>> GetLogos(Request<GetLogosFilter> request);

    /// <summary>
    /// Saving replies with an int payload rather than the saved LogoDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveLogo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> SaveLogo(Request<LogoDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteLogo")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteLogo(Request<int> request);
}

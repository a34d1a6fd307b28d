/*
 * Declares the three Cvisio settings operations of the partial WCF contract IBradefenRestService:
 * a read, a save-or-update and a delete. Each is a POST carrying the Authenticate attribute, with
 * a UriTemplate equal to its method name. The read and the delete take the argument-free Request,
 * while the save takes and returns CvisioSettingsDTO.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Cvisio;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Cvisio;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetCvisioSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CvisioSettingsDTO>> GetCvisioSettings(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateCvisioSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<CvisioSettingsDTO>> SaveOrUpdateCvisioSettings(Request<CvisioSettingsDTO> settings);

    /// <summary>
    /// Takes no argument beyond Request and returns no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteCvisioSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteCvisioSettings(Request request);
}

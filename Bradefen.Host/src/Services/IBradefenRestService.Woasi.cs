/*
 * Adds the Woasi settings to the shared REST contract as authenticated POST operations to read,
 * save and delete.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.Woasi;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.Woasi;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The read and the delete take the plain Request with no typed payload, so nothing in the body
    /// selects a particular settings record. The vendor warranty operations, by contrast, send a
    /// filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWoasiSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WoasiSettingsDTO>> GetWoasiSettings(Request request);

    /// <summary>
    /// Saves a single WoasiSettingsDTO rather than a list, and returns the same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWoasiSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WoasiSettingsDTO>> SaveOrUpdateWoasiSettings(Request<WoasiSettingsDTO> settings);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWoasiSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWoasiSettings(Request request);
}

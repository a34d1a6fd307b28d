/*
 * Adds two POST operations to the partial REST contract that read and write the personalization
 * settings DTO, each declared with the same known-type hook and Authenticate attribute as the rest
 * of the contract.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.RiverSuiteOnline;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Entities.RiverSuiteOnline;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes the plain Request with no typed payload and returns the same DTO type that the save
    /// operation accepts.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetRiverSuiteOnlinePersonalizationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverSuiteOnlinePersonalizationSettingsDTO>> GetRiverSuiteOnlinePersonalizationSettings(Request request);

    /// <summary>
    /// Posts one settings DTO and answers with a Response of that same DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateRiverSuiteOnlinePersonalizationSettings")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<RiverSuiteOnlinePersonalizationSettingsDTO>> SaveOrUpdateRiverSuiteOnlinePersonalizationSettings(Request<RiverSuiteOnlinePersonalizationSettingsDTO> request);
}

/*
 * Adds to the partial IBradefenRestService contract the patch management operations for devices
 * assigned to deployable jobs. These delete by filter, read by filter, and save a list. Each is an
 * authenticated POST with one Request body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// The filter type is written with its full namespace because this file does not import
    /// Bradefen.Interfaces.DocuBoard.PackageDeployment. Adding that using would allow the short
    /// name only if no other imported namespace has a type of the same name.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobAssignedDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementDeleteDeployableJobAssignedDevicesByFilter(Request<Bradefen.Interfaces.DocuBoard.PackageDeployment.PatchManagementDeployableJobAssignedDeviceFilter> request);

    /// <summary>
    /// Uses the same fully qualified filter as the delete above, and replies with the assigned
    /// device DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobAssignedDevicesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedDeviceDTO>> PatchManagementGetDeployableJobAssignedDevicesByFilter(Request<Bradefen.Interfaces.DocuBoard.PackageDeployment.PatchManagementDeployableJobAssignedDeviceFilter> request);

    /// <summary>
    /// The list of DTOs is the one body parameter, and the reply is typed by the same DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementSaveOrUpdateDeployableJobAssignedDeviceList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedDeviceDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedDeviceList(Request<List<PatchManagementDeployableJobAssignedDeviceDTO>> request);
}

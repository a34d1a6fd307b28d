/*
 * Declares WCF operations of the partial REST contract IBradefenRestService for deployable job
 * installation history. Each operation is a POST whose UriTemplate is a string literal equal to
 * the method name, so renaming a method alone leaves the route clients call unchanged. Each takes
 * one Request wrapper, which under WebInvoke's default bare body style is the entire request body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Shares its filter type with the get operation below, so one filter instance can query and
    /// then delete; the plain Response carries no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobInstallationHistoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementDeleteDeployableJobInstallationHistoriesByFilter(Request<PatchManagementDeployableJobInstallationHistoryFilter> request);

    /// <summary>
    /// Selects only by the int payload and, like the filter delete, returns no payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobInstallationHistoriesFromDbByDeviceI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementDeleteDeployableJobInstallationHistoriesFromDbByDeviceI3D(Request<int> request);

    /// <summary>
    /// Takes a dedicated request DTO rather than the history DTO itself, and returns no typed
    /// payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateDeployableJobInstallationHistoryEntryForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateDeployableJobInstallationHistoryEntryForDevice(Request<UpdateDeviceJobHistoryRequestDTO> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobInstallationHistoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobInstallationHistoryDTO>> PatchManagementGetDeployableJobInstallationHistoriesByFilter(Request<PatchManagementDeployableJobInstallationHistoryFilter> request);

    /// <summary>
    /// A list lets several entries be saved in one call; the result uses the same DTO type the get
    /// operation returns.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementSaveOrUpdateDeployableJobInstallationHistoryList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobInstallationHistoryDTO>> PatchManagementSaveOrUpdateDeployableJobInstallationHistoryList(Request<List<PatchManagementDeployableJobInstallationHistoryDTO>> request);
}

/*
 * Adds to the partial IBradefenRestService contract the patch management operations for objects
 * assigned to deployable jobs. These delete, read by filter, and save a list. Each is an
 * authenticated POST with one Request body, and the delete and read share a filter type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes a filter even though the template has no "ByFilter" suffix. It replies with
    /// Response&lt;int&gt;, unlike the assigned device and assigned package deletes, which return
    /// the plain Response.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobAssignedObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> PatchManagementDeleteDeployableJobAssignedObjects(Request<PatchManagementDeployableJobAssignedObjectFilter> request);

    /// <summary>
    /// Uses the same filter type as the delete above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobAssignedObjectsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedObjectDTO>> PatchManagementGetDeployableJobAssignedObjectsByFilter(Request<PatchManagementDeployableJobAssignedObjectFilter> request);

    /// <summary>
    /// The list of DTOs goes in as the single body parameter, and the reply is typed by the same
    /// DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementSaveOrUpdateDeployableJobAssignedObjects")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedObjectDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedObjects(Request<List<PatchManagementDeployableJobAssignedObjectDTO>> request);
}

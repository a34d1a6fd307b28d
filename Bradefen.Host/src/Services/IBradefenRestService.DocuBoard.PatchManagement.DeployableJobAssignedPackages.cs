/*
 * Adds to the partial IBradefenRestService contract the patch management operations for packages
 * assigned to deployable jobs. These delete by filter, read by filter in two shapes, save a list,
 * look up package names for a list of integers, and read job history for a device. Each is an
 * authenticated POST with one Request body. Three of the operations share
 * PatchManagementDeployableJobAssignedPackagesFilter but differ in what they return.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Lists;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;
using TaldaLia.Bradefen.WebServices.RestRequests.Deployment;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Deletion uses the same filter type as both reads below and returns only the Response
    /// envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobAssignedPackagesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementDeleteDeployableJobAssignedPackagesByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request);

    /// <summary>
    /// This read and the overview read below take the same filter. They differ only in reply type:
    /// the package DTO here, the overview DTO there.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobAssignedPackagesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedPackagesDTO>> PatchManagementGetDeployableJobAssignedPackagesByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request);

    /// <summary>
    /// Gives the overview shape for the same filter used by the read above.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobAssignedPackagesOverviewByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedPackagesOverviewDTO>> PatchManagementGetDeployableJobAssignedPackagesOverviewByFilter(Request<PatchManagementDeployableJobAssignedPackagesFilter> request);

    /// <summary>
    /// The list is the single body parameter, and the reply is typed by the package DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementSaveOrUpdateDeployableJobAssignedPackageList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedPackagesDTO>> PatchManagementSaveOrUpdateDeployableJobAssignedPackageList(Request<List<PatchManagementDeployableJobAssignedPackagesDTO>> request);

    /// <summary>
    /// The body is declared as IList&lt;int&gt;, an interface type, so the serializer chooses the
    /// concrete collection on the receiving side. Handling code should not assume a particular
    /// class.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPatchManagementDeployableJobAssignedPackageNames")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobAssignedPackageNamesDTO>> GetPatchManagementDeployableJobAssignedPackageNames(Request<IList<int>> request);

    /// <summary>
    /// The history read takes a dedicated request object, GetPatchManagementJobsHistoryRequest, not
    /// a bare integer.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetPatchManagementJobsHistoryByDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobWithHistoryDTO>> GetPatchManagementJobsHistoryByDevice(Request<GetPatchManagementJobsHistoryRequest> request);
}

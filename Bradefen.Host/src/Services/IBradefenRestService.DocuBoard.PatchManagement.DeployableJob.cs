/*
 * Adds the patch management deployable job operations to the partial IBradefenRestService
 * contract: delete by filter, read by filter, save a list, and create demo kiosk jobs. Each is an
 * authenticated POST with one Request body. The delete and the read use the same filter type. The
 * save takes request objects but replies with the job DTO type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.RestRequests.Deployment;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Deletion is chosen by the same filter type as the read below and returns only the Response
    /// envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementDeleteDeployableJobsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementDeleteDeployableJobsByFilter(Request<PatchManagementDeployableJobFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementGetDeployableJobsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobDTO>> PatchManagementGetDeployableJobsByFilter(Request<PatchManagementDeployableJobFilter> request);

    /// <summary>
    /// The body is a list of SaveDeployableJobRequest, but the reply is typed by
    /// PatchManagementDeployableJobDTO, so input and output types differ.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementSaveOrUpdateDeployableJobList")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobDTO>> PatchManagementSaveOrUpdateDeployableJobList(Request<List<SaveDeployableJobRequest>> request);

    /// <summary>
    /// Takes no selector in the body and returns only the Response envelope.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "PatchManagementCreateDemoKioskDeployableJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> PatchManagementCreateDemoKioskDeployableJobs(Request request);
}

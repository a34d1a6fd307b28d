/*
 * Declares the deployment part of the partial WCF contract IBradefenRestService. It covers
 * deployable jobs, package logs, packages, package sources, versions, package-to-CVE-number links,
 * version steps and version conditions, plus package sync control. Every operation is a POST whose
 * UriTemplate repeats the method name; each takes one body argument and carries ServiceKnownType
 * and Authenticate. Unlike the list-based saves in other parts of the interface, most saves here
 * take and return a single DTO, and many deletes take a whole DTO rather than ids. The log and
 * overview reads return PagingList<T> inside the Response.
 */
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard;
using Bradefen.BusinessLogic.WebServices.DocuBoard.OwnDeploymentPackage;
using Bradefen.Common;
using Bradefen.Data.WebServices.DocuBoard;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Lists;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.OwnDeployablePackage;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using Bradefen.Data.WebServices;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Takes and returns one DeployableJobDTO; SaveDeployableJobMultipleDetails is the batch form.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDeployableJobDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployableJobDTO>> SaveDeployableJobDetails(Request<DeployableJobDTO> request);

    /// <summary>
    /// Batch save that takes IList&lt;DeployableJobDTO&gt; and returns IList&lt;int&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDeployableJobMultipleDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<IList<int>>> SaveDeployableJobMultipleDetails(Request<IList<DeployableJobDTO>> request);

    /// <summary>
    /// Deletes by DeployableJobFilter and returns no typed payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployableJobDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployableJobDetailsByFilter(Request<DeployableJobFilter> request);

    /// <summary>
    /// Takes DeployablePackageLogRequestDTO, not the DeployablePackageLogFilter the delete below
    /// uses, and returns a PagingList&lt;DeployablePackageLogDTO&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageLogDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<DeployablePackageLogDTO>>> GetDeployablePackageLogDetailsByFilter(Request<DeployablePackageLogRequestDTO> request);

    /// <summary>
    /// Single-DTO save returning DeployablePackageLogDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveDeployablePackageLogDetails")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageLogDTO>> SaveDeployablePackageLogDetails(Request<DeployablePackageLogDTO> request);

    /// <summary>
    /// Deletes logs by DeployablePackageLogFilter, a different type from the request DTO the paged
    /// read takes, so a read request cannot be passed here as it is.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageLogDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageLogDetailsByFilter(Request<DeployablePackageLogFilter> request);

    /// <summary>
    /// Single-DTO save, unlike the list-based SaveOrUpdate operations in other parts of this
    /// interface.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeployablePackage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageDTO>> SaveOrUpdateDeployablePackage(Request<DeployablePackageDTO> request);

    /// <summary>
    /// Paged read like the log read, taking DeployablePackageOverviewRequestDTO and returning
    /// PagingList&lt;DeployablePackageOverviewDTO&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageOverviewDetailsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PagingList<DeployablePackageOverviewDTO>>> GetDeployablePackageOverviewDetailsByFilter(Request<DeployablePackageOverviewRequestDTO> request);

    /// <summary>
    /// Filtered read returning IList&lt;DeployablePackageDTO&gt;; DeleteDeployablePackages takes
    /// the same DeployablePackageFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<IList<DeployablePackageDTO>>> GetDeployablePackages(Request<DeployablePackageFilter> request);

    /// <summary>
    /// Argument-free call returning the payload-free Response; IsDeployablePackageSyncRunning and
    /// GetLastSyncDate are the sync reads beside it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SyncDeployablePackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> SyncDeployablePackages(Request request);

    /// <summary>
    /// Argument-free read answering with Response&lt;bool&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsDeployablePackageSyncRunning")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsDeployablePackageSyncRunning(Request request);

    /// <summary>
    /// Returns LastDeploymentSyncDateDTO rather than a bare DateTime.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLastSyncDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LastDeploymentSyncDateDTO>> GetLastSyncDate(Request request);

    /// <summary>
    /// Takes a Request&lt;DateTime&gt; named previousSyncDate. The value from GetLastSyncDate
    /// arrives wrapped in LastDeploymentSyncDateDTO, so it has to be unwrapped before it can build
    /// this request.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetUpdatedVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<UpdatedPackagesInfoDTO>> GetUpdatedVersions(Request<DateTime> previousSyncDate);

    /// <summary>
    /// Deletes one package named by a full DeployablePackageDTO, whereas DeleteDeployablePackages
    /// selects by filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackage")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackage(Request<DeployablePackageDTO> request);

    /// <summary>
    /// Takes the same DeployablePackageFilter as GetDeployablePackages, so a filter that lists
    /// packages can also select them for deletion.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackages(Request<DeployablePackageFilter> request);

    /// <summary>
    /// Single-DTO save for DeployablePackageSourceDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeployablePackageSource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageSourceDTO>> SaveOrUpdateDeployablePackageSource(Request<DeployablePackageSourceDTO> request);

    /// <summary>
    /// Reads with PackageSourceFilter, whose name lacks the Deployable prefix the other filters
    /// here carry, and returns IList&lt;DeployablePackageSourceDTO&gt;.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageSource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<IList<DeployablePackageSourceDTO>>> GetDeployablePackageSource(Request<PackageSourceFilter> request);

    /// <summary>
    /// Deletes by a full DeployablePackageSourceDTO rather than by filter or id.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageSource")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageSource(Request<DeployablePackageSourceDTO> request);

    /// <summary>
    /// Single-DTO save for DeployablePackageVersionDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeployablePackageVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageVersionDTO>> SaveOrUpdateDeployablePackageVersion(Request<DeployablePackageVersionDTO> request);

    /// <summary>
    /// Deletes one version by DTO; DeleteDeployablePackageVersions is the filter-based form.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageVersion")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageVersion(Request<DeployablePackageVersionDTO> request);

    /// <summary>
    /// Deletes by DeployablePackageVersionFilter, the filter GetDeployablePackageVersionsByFilter
    /// also takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageVersions(Request<DeployablePackageVersionFilter> request);

    /// <summary>
    /// Takes a Request&lt;int&gt; and returns IList&lt;DeployablePackageVersionDTO&gt;, while the
    /// filter-based read below is typed with the element DTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<IList<DeployablePackageVersionDTO>>> GetDeployablePackageVersions(Request<int> request);

    /// <summary>
    /// Filter read whose result is typed DeployablePackageVersionDTO, not IList as in
    /// GetDeployablePackageVersions.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageVersionsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageVersionDTO>> GetDeployablePackageVersionsByFilter(Request<DeployablePackageVersionFilter> request);

    /// <summary>
    /// Single-DTO save for DeployablePackageToCveNumberDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeployablePackageToCveNumber")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageToCveNumberDTO>> SaveOrUpdateDeployablePackageToCveNumber(Request<DeployablePackageToCveNumberDTO> request);

    /// <summary>
    /// Looks up by a Request&lt;string&gt; and returns DeployablePackageToCveNumberDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageByCveNumber")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageToCveNumberDTO>> GetDeployablePackageByCveNumber(Request<string> request);

    /// <summary>
    /// Deletes by a full DeployablePackageToCveNumberDTO rather than by the string
    /// GetDeployablePackageByCveNumber takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageByCveNumber")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageByCveNumber(Request<DeployablePackageToCveNumberDTO> request);

    /// <summary>
    /// Reads with DeployablePackageStepFilter, whose name omits the Version part that the result
    /// type DeployablePackageVersionStepDTO carries.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployablePackageVersionStepByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageVersionStepDTO>> GetDeployablePackageVersionStepByFilter(Request<DeployablePackageStepFilter> request);

    /// <summary>
    /// Single-DTO save for DeployablePackageVersionStepDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateDeployablePackageVersionStep")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageVersionStepDTO>> SaveOrUpdateDeployablePackageVersionStep(Request<DeployablePackageVersionStepDTO> request);

    /// <summary>
    /// Deletes by a full DeployablePackageVersionStepDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployablePackageVersionStep")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployablePackageVersionStep(Request<DeployablePackageVersionStepDTO> request);

    /// <summary>
    /// Reads with DeployableVersionConditionFilter and returns
    /// DeployablePackageVersionConditionDTO, the same type the delete below takes.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetDeployableVersionConditionByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<DeployablePackageVersionConditionDTO>> GetDeployableVersionConditionByFilter(Request<DeployableVersionConditionFilter> request);

    /// <summary>
    /// Deletes by a full DeployablePackageVersionConditionDTO, the type the condition read returns,
    /// so an item read there can be sent back here.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteDeployableVersionCondition")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteDeployableVersionCondition(Request<DeployablePackageVersionConditionDTO> request);
}

/*
 * Adds the Windows update, WinGet package, patch job and antivirus assignment operations to the
 * shared REST contract. Every member follows one pattern: an OperationContract with a POST
 * WebInvoke whose UriTemplate repeats the method name, serializer known types from
 * KnownTypes.GetKnownTypes, and the Authenticate attribute. Because the interface is partial,
 * these members merge with the other declarations into one contract. A method name or UriTemplate
 * reused anywhere in it therefore clashes when WCF builds the service. Counts come from separate
 * operations that take the same filter type as the matching data read, so one filter object can
 * feed both.
 */
using Bradefen.BusinessLogic.WebServices.Administration.Settings.SettingGroups;
using Bradefen.BusinessLogic.WebServices.DocuBoard.AntiVirus;
using Bradefen.BusinessLogic.WebServices.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.BusinessLogic.WebServices.WinGet;
using Bradefen.BusinessLogic.WebServices.WinUpdate;
using Bradefen.BusinessLogic.WebServices.WinUpdate.Update;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus;
using TaldaLia.Bradefen.WebServices.Entities.DocuBoard.PackageDeployment.Scheduler;
using TaldaLia.Bradefen.WebServices.Entities.WinGet;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Filter;
using System.ServiceModel;
using System.ServiceModel.Web;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.Services;

public partial interface IBradefenRestService
{
    /// <summary>
    /// Returns only a number. GetFilteredUpdateDeviceData below takes the same
    /// FilteredWindowsUpdateRequest and returns device records instead.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateDeviceInformationCountByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetWindowsUpdateDeviceInformationCountByFilter(Request<FilteredWindowsUpdateRequest> request);

    /// <summary>
    /// With WebInvoke's default bare body style, the single Request parameter is the entire request
    /// body. Adding a second parameter to any operation here makes WCF reject the contract.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetFilteredUpdateDeviceData")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateDeviceDTO>> GetFilteredUpdateDeviceData(Request<FilteredWindowsUpdateRequest> request);

    /// <summary>
    /// History reads go through a WindowsUpdateHistoryFilter. The three history writes below take
    /// either full DTOs or long identifiers.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateHistoriesByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateHistoryDTO>> GetWindowsUpdateHistoriesByFilter(Request<WindowsUpdateHistoryFilter> request);

    /// <summary>
    /// Accepts a list, so one request saves any number of histories. The reply uses the same
    /// history DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdateHistories")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateHistoryDTO>> SaveOrUpdateWindowsUpdateHistories(Request<List<WindowsUpdateHistoryDTO>> request);

    /// <summary>
    /// Sends whole history DTOs rather than identifiers and returns a plain Response with no typed
    /// payload.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "MarkHistoryUpdateAsInstalled")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> MarkHistoryUpdateAsInstalled(Request<List<WindowsUpdateHistoryDTO>> request);

    /// <summary>
    /// Identifies histories by long identifiers only, yet returns history DTOs. This is the reverse
    /// of MarkHistoryUpdateAsInstalled, which sends DTOs and gets no typed payload back.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SetWindowsUpdateHistoriesToHidden")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateHistoryDTO>> SetWindowsUpdateHistoriesToHidden(Request<List<long>> request);

    /// <summary>
    /// Takes no typed payload. Its counterpart UpdateWinUpdatePolicySetting sends back the same
    /// WindowsUpdatePolicySettingDTO, so a caller can read, modify and write it.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdatePolicySetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicySettingDTO>> GetWinUpdatePolicySetting(Request request);

    /// <summary>
    /// The whole body is a bare int, and the reply type is WindowsUpdatePolicyDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAllMatchingWindowsUpdatePoliciesForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyDTO>> GetAllMatchingWindowsUpdatePoliciesForDevice(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateWinUpdatePolicySetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateWinUpdatePolicySetting(Request<WindowsUpdatePolicySettingDTO> request);

    /// <summary>
    /// The decision setting is read without a payload, but UpdateWinUpdatePolicyDecisionSetting
    /// takes a WinUpdateAppSettingRequest, not the DTO this read returns. The two are not a
    /// symmetric round trip.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinUpdatePolicyDecisionSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyDecisionSettingDTO>> GetWinUpdatePolicyDecisionSetting(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "UpdateWinUpdatePolicyDecisionSetting")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> UpdateWinUpdatePolicyDecisionSetting(Request<WinUpdateAppSettingRequest> request);

    /// <summary>
    /// WindowsUpdatePolicyFilter is shared with DeleteWindowsUpdatePolicyAssignmentsByFilter, so
    /// the filter used to read a set of assignments has the same shape as the one that deletes
    /// them.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdatePolicyAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyAssignmentDTO>> GetWindowsUpdatePolicyAssignmentsByFilter(Request<WindowsUpdatePolicyFilter> request);

    /// <summary>
    /// Saves a list of assignments in one request and answers with the same assignment DTO type.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWindowsUpdatePolicyAssignments")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdatePolicyAssignmentDTO>> SaveOrUpdateWindowsUpdatePolicyAssignments(Request<List<WindowsUpdatePolicyAssignmentDTO>> request);

    /// <summary>
    /// Takes a single int. The assignment deletes below use long identifiers, so the two key types
    /// are not interchangeable in the body.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeletePolicyTemplateByI3D")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeletePolicyTemplateByI3D(Request<int> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWindowsUpdatePolicyAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWindowsUpdatePolicyAssignmentsByFilter(Request<WindowsUpdatePolicyFilter> request);

    /// <summary>
    /// A List&lt;long&gt; lets one call remove several assignments by identifier instead of by
    /// filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWindowsUpdatePolicyAssignmentsByI3Ds")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response> DeleteWindowsUpdatePolicyAssignmentsByI3Ds(Request<List<long>> request);

    /// <summary>
    /// Jobs follow the same filtered-read and list-save pattern as histories and policy
    /// assignments, with WindowsUpdateJobFilter as the filter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWindowsUpdateJobsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateJobDTO>> GetWindowsUpdateJobsByFilter(Request<WindowsUpdateJobFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinUpdateJobs")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WindowsUpdateJobDTO>> SaveOrUpdateWinUpdateJobs(Request<List<WindowsUpdateJobDTO>> request);

    /// <summary>
    /// Only a filtered read is declared for antivirus device configuration assignments, using
    /// AntivirusDeviceConfigurationAssignmentFilter.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetAntivirusDeviceConfigurationAssignmentsByFilter")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GetAntivirusDeviceConfigurationAssignmentsByFilter(Request<AntivirusDeviceConfigurationAssignmentFilter> request);

    /// <summary>
    /// Takes a bare int as the whole body and answers with PatchManagementDeployableJobResponseDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetJobsWithPackagesForDevice")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<PatchManagementDeployableJobResponseDTO>> GetJobsWithPackagesForDevice(Request<int> request);

    /// <summary>
    /// WinGetPackageFilter is reused by the count, the plain read, the read with versions and the
    /// delete. A caller can therefore pass one filter object to all four.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinGetPackageCount")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> GetWinGetPackageCount(Request<WinGetPackageFilter> request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinGetPackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WinGetPackageDTO>> GetWinGetPackages(Request<WinGetPackageFilter> filter);

    /// <summary>
    /// The whole list is saved in one request, and the reply uses the same WinGetPackageDTO type as
    /// the reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "SaveOrUpdateWinGetPackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WinGetPackageDTO>> SaveOrUpdateWinGetPackages(Request<List<WinGetPackageDTO>> listToSafe);

    /// <summary>
    /// Deletion by filter returns an int payload rather than the plain Response that the other
    /// deletes in this contract return.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "DeleteWinGetPackages")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<int>> DeleteWinGetPackages(Request<WinGetPackageFilter> filter);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinGetPackagesWithVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WinGetPackageDTO>> GetWinGetPackagesWithVersions(Request<WinGetPackageFilter> filter);

    /// <summary>
    /// Versions have their own filter type, WinGetPackageVersionFilter, and their own DTO, separate
    /// from the package reads.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetWinGetPackageVersions")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<WinGetPackageVersionDTO>> GetWinGetPackageVersions(Request<WinGetPackageVersionFilter> filter);

    /// <summary>
    /// Like GetLastWinGetSyncDate below, this takes no typed payload. It answers with a bool, and
    /// GetLastWinGetSyncDate answers with a LastDeploymentSyncDateDTO.
    /// </summary>
    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "IsWinGetPackageSyncRunning")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<bool>> IsWinGetPackageSyncRunning(Request request);

    [OperationContract]
    [WebInvoke(Method = "POST", UriTemplate = "GetLastWinGetSyncDate")]
    [ServiceKnownType(nameof(KnownTypes.GetKnownTypes), typeof(KnownTypes))]
    [Authenticate]
    Task<Response<LastDeploymentSyncDateDTO>> GetLastWinGetSyncDate(Request request);
}

/*
 * Exposes Windows Update, antivirus assignment, patch deployment and WinGet package operations as
 * REST service methods. Each method takes a Request envelope, resolves a business-logic object
 * from the shared Session with GetBL, hands it request.Data and wraps what comes back in a
 * Response. The methods keep no state of their own, so they can be called in any order. Only three
 * of them first resolve the caller from request.Ticket and pass that user on; the rest never read
 * the ticket. Exceptions from the business layer are not caught here and leave the method before
 * any Response is built.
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

namespace Bradefen.Host.Services;

public partial class BradefenRestService
{
    /// <summary>
    /// Shares the FilteredWindowsUpdateRequest type with GetFilteredUpdateDeviceData, so a caller
    /// can send one filter to both and get a count alongside the device data.
    /// </summary>
    public async Task<Response<int>> GetWindowsUpdateDeviceInformationCountByFilter(Request<FilteredWindowsUpdateRequest> request)
    {
        // The user is awaited before the count call because that call takes it as its second
        // argument; the true flag is passed through as it stands.
        LoggedInUser user = await this.GetLoggedInUserByTicket(request.Ticket, true);
        int result = await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().GetFilteredWindowsUpdateDevicesCount(request.Data, user);

        return Response<int>.AsSuccess(result);
    }

    public async Task<Response<WindowsUpdateDeviceDTO>> GetFilteredUpdateDeviceData(Request<FilteredWindowsUpdateRequest> request)
    {
        LoggedInUser user = await this.GetLoggedInUserByTicket(request.Ticket, true);
        var result = await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().GetWindowsUpdateDeviceByFilter(request.Data, user);

        return Response<WindowsUpdateDeviceDTO>.AsSuccess(result);
    }

    public async Task<Response<WindowsUpdateHistoryDTO>> GetWindowsUpdateHistoriesByFilter(Request<WindowsUpdateHistoryFilter> request)
    {
        // Only the filter is passed on, and the ticket is not read, unlike the two device queries
        // above.
        var result = await this.Session.GetBL<WindowsUpdateHistoryWebServiceBL>().GetWindowsUpdateHistoriesByFilter(request.Data);

        return Response<WindowsUpdateHistoryDTO>.AsSuccess(result);
    }

    public async Task<Response<WindowsUpdateHistoryDTO>> SaveOrUpdateWindowsUpdateHistories(Request<List<WindowsUpdateHistoryDTO>> request)
    {
        var result = await this.Session.GetBL<WindowsUpdateHistoryWebServiceBL>().SaveOrUpdateWindowsUpdateHistories(request.Data);

        return Response<WindowsUpdateHistoryDTO>.AsSuccess(result);
    }

    public async Task<Response> MarkHistoryUpdateAsInstalled(Request<List<WindowsUpdateHistoryDTO>> request)
    {
        // Unlike the save and hide methods, the business result goes through Response.FromResult,
        // and the response carries no typed DTO payload.
        var result = await this.Session.GetBL<WindowsUpdateHistoryWebServiceBL>().MarkHistoryUpdateAsInstalled(request.Data);

        return Response.FromResult(result);
    }

    /// <summary>
    /// Takes only the long ids of the histories to hide rather than full DTOs, yet still answers
    /// with WindowsUpdateHistoryDTO data from the business layer.
    /// </summary>
    public async Task<Response<WindowsUpdateHistoryDTO>> SetWindowsUpdateHistoriesToHidden(Request<List<long>> request)
    {
        var result = await this.Session.GetBL<WindowsUpdateHistoryWebServiceBL>().SetWindowsUpdateHistoriesToHidden(request.Data);

        return Response<WindowsUpdateHistoryDTO>.AsSuccess(result);
    }

    /// <summary>
    /// The request carries no data and is not read; the setting comes from the app-settings
    /// business layer.
    /// </summary>
    public async Task<Response<WindowsUpdatePolicySettingDTO>> GetWinUpdatePolicySetting(Request request)
    {
        var result = await this.Session.GetBL<AppSettingsGroupWebServiceBL>().GetWinUpdatePolicySetting();

        return Response<WindowsUpdatePolicySettingDTO>.AsSuccess(result);
    }

    public async Task<Response<WindowsUpdatePolicyDTO>> GetAllMatchingWindowsUpdatePoliciesForDevice(Request<int> request)
    {
        var result = await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().GetAllMatchingWindowsUpdatePoliciesForDevice(request.Data);

        return Response<WindowsUpdatePolicyDTO>.AsSuccess(result);
    }

    public async Task<Response> UpdateWinUpdatePolicySetting(Request<WindowsUpdatePolicySettingDTO> request)
    {
        await this.Session.GetBL<AppSettingsGroupWebServiceBL>().UpdateWinUpdatePolicySetting(request.Data);

        return Response.AsSuccess();
    }

    public async Task<Response<WindowsUpdatePolicyDecisionSettingDTO>> GetWinUpdatePolicyDecisionSetting(Request request)
    {

        var result = await this.Session.GetBL<AppSettingsGroupWebServiceBL>().GetWinUpdatePolicyDecisionSetting();

        return Response<WindowsUpdatePolicyDecisionSettingDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Reads of this setting go through AppSettingsGroupWebServiceBL, but this write goes through
    /// WindowsUpdateCollectionWebServiceBL and takes a WinUpdateAppSettingRequest rather than the
    /// DTO type the getter returns.
    /// </summary>
    public async Task<Response> UpdateWinUpdatePolicyDecisionSetting(Request<WinUpdateAppSettingRequest> request)
    {
        await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().UpdateWinUpdatePolicyDecisionSetting(request.Data);

        return Response.AsSuccess();
    }

    public async Task<Response<WindowsUpdatePolicyAssignmentDTO>> GetWindowsUpdatePolicyAssignmentsByFilter(Request<WindowsUpdatePolicyFilter> request)
    {
        var result = await this.Session.GetBL<WindowsUpdatePolicyWebServiceBL>().GetWindowsUpdatePolicyAssignmentsByFilter(request.Data);

        return Response<WindowsUpdatePolicyAssignmentDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Saves a batch of assignments in one business-layer call and returns what that call returns;
    /// no user is passed, unlike the job save below.
    /// </summary>
    public async Task<Response<WindowsUpdatePolicyAssignmentDTO>> SaveOrUpdateWindowsUpdatePolicyAssignments(Request<List<WindowsUpdatePolicyAssignmentDTO>> request)
    {
        var result = await this.Session.GetBL<WindowsUpdatePolicyWebServiceBL>().SaveOrUpdateWindowsUpdatePolicyAssignments(request.Data);

        return Response<WindowsUpdatePolicyAssignmentDTO>.AsSuccess(result);
    }

    /// <summary>
    /// The delete methods return a bare success once the awaited call finishes; any exception from
    /// the business layer propagates instead of becoming a failure response.
    /// </summary>
    public async Task<Response> DeletePolicyTemplateByI3D(Request<int> request)
    {
        await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().DeletePolicyTemplateByI3D(request.Data);

        return Response.AsSuccess();
    }

    /// <summary>
    /// Assignments can be deleted either by filter here or by a list of ids below. Both routes use
    /// WindowsUpdateCollectionWebServiceBL, although assignments are read and saved through
    /// WindowsUpdatePolicyWebServiceBL.
    /// </summary>
    public async Task<Response> DeleteWindowsUpdatePolicyAssignmentsByFilter(Request<WindowsUpdatePolicyFilter> request)
    {
        await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().DeleteWindowsUpdatePolicyAssignmentsByFilter(request.Data);

        return Response.AsSuccess();
    }

    public async Task<Response> DeleteWindowsUpdatePolicyAssignmentsByI3Ds(Request<List<long>> request)
    {
        await this.Session.GetBL<WindowsUpdateCollectionWebServiceBL>().DeleteWindowsUpdatePolicyAssignmentsByI3Ds(request.Data);

        return Response.AsSuccess();
    }

    public async Task<Response<WindowsUpdateJobDTO>> GetWindowsUpdateJobsByFilter(Request<WindowsUpdateJobFilter> request)
    {
        var result = await this.Session.GetBL<WindowsUpdateJobWebServiceBL>().GetWindowsUpdateJobsByFilter(request.Data);

        return Response<WindowsUpdateJobDTO>.AsSuccess(result);
    }

    public async Task<Response<WindowsUpdateJobDTO>> SaveOrUpdateWinUpdateJobs(Request<List<WindowsUpdateJobDTO>> request)
    {
        // The business object is resolved before the user lookup; neither depends on the other,
        // but the save has to wait for both because it takes the jobs together with the user.
        WindowsUpdateJobWebServiceBL jobBl = this.Session.GetBL<WindowsUpdateJobWebServiceBL>();
        var jobs = request.Data;
        var user = await this.GetLoggedInUserByTicket(request.Ticket, true);
        var result = await jobBl.SaveOrUpdateWindowsUpdateJobs(jobs, user);

        return Response<WindowsUpdateJobDTO>.AsSuccess(result);
    }


    public async Task<Response<AntivirusDeviceConfigurationAssignmentDTO>> GetAntivirusDeviceConfigurationAssignmentsByFilter(Request<AntivirusDeviceConfigurationAssignmentFilter> request)
    {
        var result = await this.Session.GetBL<AssetManagementAntivirusProductWebServiceBL>().GeAntivirusDeviceConfigurationAssignmentByFilter(request.Data);

        // The business result is handed to FromBLResult directly, whereas most history, policy and
        // job methods here wrap their result with AsSuccess.
        return Response<AntivirusDeviceConfigurationAssignmentDTO>.FromBLResult(result);
    }

    public async Task<Response<PatchManagementDeployableJobResponseDTO>> GetJobsWithPackagesForDevice(Request<int> request)
    {
        var result = await this.Session.GetBL<PatchManagementDeployableJobWebServiceBL>().GetJobsWithPackagesForDevice(request.Data);

        return Response<PatchManagementDeployableJobResponseDTO>.AsSuccess(result);
    }

    public async Task<Response<int>> GetWinGetPackageCount(Request<WinGetPackageFilter> request)
    {
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().GetWinGetPackageCount(request.Data);
        return Response<int>.AsSuccess(result);
    }

    public async Task<Response<WinGetPackageDTO>> GetWinGetPackages(Request<WinGetPackageFilter> filter)
    {
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().GetWinGetPackages(filter.Data);
        return Response<WinGetPackageDTO>.AsSuccess(result);
    }

    /// <summary>
    /// listToSafe holds the package DTOs to store; the packages returned by the business layer are
    /// sent back as the payload.
    /// </summary>
    public async Task<Response<WinGetPackageDTO>> SaveOrUpdateWinGetPackages(Request<List<WinGetPackageDTO>> listToSafe)
    {
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().SaveOrUpdateWinGetPackages(listToSafe.Data);
        return Response<WinGetPackageDTO>.AsSuccess(result);
    }

    /// <summary>
    /// Deletes by filter rather than by ids and returns the business layer's int result unchanged.
    /// </summary>
    public async Task<Response<int>> DeleteWinGetPackages(Request<WinGetPackageFilter> filter)
    {
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().DeleteWinGetPackages(filter.Data);
        return Response<int>.AsSuccess(result);
    }

    /// <summary>
    /// Uses the same WinGetPackageFilter as GetWinGetPackages but calls the business method that
    /// also loads versions; single versions are queried through GetWinGetPackageVersions with its
    /// own filter type.
    /// </summary>
    public async Task<Response<WinGetPackageDTO>> GetWinGetPackagesWithVersions(Request<WinGetPackageFilter> filter)
    {
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().GetWinGetPackagesWithVersions(filter.Data);
        return Response<WinGetPackageDTO>.AsSuccess(result);
    }

    public async Task<Response<WinGetPackageVersionDTO>> GetWinGetPackageVersions(Request<WinGetPackageVersionFilter> filter)
    {
        var result = await this.Session.GetBL<WinGetPackageVersionWebServiceBL>().GetWinGetPackageVersions(filter.Data);
        return Response<WinGetPackageVersionDTO>.AsSuccess(result);
    }

    public async Task<Response<bool>> IsWinGetPackageSyncRunning(Request request)
    {
        // Awaiting an already completed task lets the method keep the async Task signature of the
        // other endpoints, while IsPackageSyncRunning itself is called synchronously.
        await Task.CompletedTask;
        var result = this.Session.GetBL<WinGetPackageWebServiceBL>().IsPackageSyncRunning();
        return Response<bool>.FromBLResult(result);
    }

    public async Task<Response<LastDeploymentSyncDateDTO>> GetLastWinGetSyncDate(Request request)
    {
        // The request is not read; like the sync-running check, the result is wrapped with
        // FromBLResult rather than AsSuccess.
        var result = await this.Session.GetBL<WinGetPackageWebServiceBL>().GetLastSyncDate();
        return Response<LastDeploymentSyncDateDTO>.FromBLResult(result);
    }
}

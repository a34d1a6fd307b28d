/*
 * Lists one page of a device's software installations, taking only those with an end time. It
 * counts the matching rows, loads the requested page, then looks up the package id and version of
 * just that page's rows in one query each. It returns the entries with the total count for paging.
 */
using Bradefen.DAO;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.WinGet;
using Bradefen.Data.Lists;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.ZenvirixAgent;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace Bradefen.BusinessLogic.WebServices.ZenvirixAgent;

/// <summary>
/// The software installations the agent made on a device (deployable jobs with their package).
/// </summary>
public class AgentSoftwareUpdateHistoryWebServiceBL : BaseBL
{
    public AgentSoftwareUpdateHistoryWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// One page (1-based) of the device's finished installations, the latest first, with the
    /// package id and version of the installed package.
    /// </summary>
    public async Task<Result<PagingList<DeployableJobInstallationHistoryDTO>>> GetUpdateHistoryPaging(DeployableJobInstallationHistoryPagingRequest request)
    {
        // Invalid paging is answered with an error result before any query runs.
        if (request == null || request.Page < 1 || request.EntriesPerPage < 1)
            return Result<PagingList<DeployableJobInstallationHistoryDTO>>.AsError("Page and EntriesPerPage must be at least 1.");

        var dao = Session.GetGenericDAO<PatchManagementDeployableJobInstallationHistory>();
        var deviceI3D = request.DeviceI3D;
        // The count and the page use the same predicate, so the total fits the pages.
        var count = await dao.GetCountOfRecords(h => h.DeviceI3D == deviceI3D && h.InstallationEndTime != null);
        var page = await dao.GetPageList(h => h.DeviceI3D == deviceI3D && h.InstallationEndTime != null, h => h.InstallationEndTime,
            true, (request.Page - 1) * request.EntriesPerPage, request.EntriesPerPage);

        var packageI3Ds = page.Where(h => h.WinGetPackageI3D != null).Select(h => h.WinGetPackageI3D.Value).Distinct().ToArray();
        var versionI3Ds = page.Where(h => h.WinGetPackageVersionI3D != null).Select(h => h.WinGetPackageVersionI3D.Value).Distinct().ToArray();
        // When the page has no package keys, the lookup query is skipped and an empty dictionary
        // is used; versions are handled the same way below.
        var packages = packageI3Ds.Length == 0 ? new Dictionary<int, string>()
            : (await Session.GetGenericDAO<WinGetPackage>().GetEntitiyListByIdArray(packageI3Ds)).ToDictionary(p => p.I3D, p => p.PackageID);
        var versions = versionI3Ds.Length == 0 ? new Dictionary<int, string>()
            : (await Session.GetGenericDAO<WinGetPackageVersion>().GetEntitiyListByIdArray(versionI3Ds)).ToDictionary(v => v.I3D, v => v.Version);

        var entries = page.Select(h => new DeployableJobInstallationHistoryDTO
        {
            DeviceI3D = h.DeviceI3D,
            InstallationEndTime = h.InstallationEndTime.Value,
            InstallationErrorMessage = h.InstallationErrorMessage,
            PackageID = h.WinGetPackageI3D is int p && packages.TryGetValue(p, out var id) ? id : null,
            Version = h.WinGetPackageVersionI3D is int v && versions.TryGetValue(v, out var version) ? version : null
        }).ToList();
        return Result<PagingList<DeployableJobInstallationHistoryDTO>>.AsSuccess(
            new PagingList<DeployableJobInstallationHistoryDTO>(entries, count, request.Page, request.EntriesPerPage));
    }
}

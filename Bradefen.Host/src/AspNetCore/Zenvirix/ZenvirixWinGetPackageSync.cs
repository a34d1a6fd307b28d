/*
 * Every six hours syncs the WinGet package catalogue through WinGetPackageBL. It then moves
 * patch-management job package assignments to the newest known version of each package. A sync
 * error result is logged but does not stop the assignment update, which runs in its own
 * DAOSession. Exceptions from either step are logged, and the loop waits for the next pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.BusinessLogic.WinGet;
using Bradefen.Core;
using Bradefen.Data.Entities.DocuBoard.PackageDeployment.Scheduler;
using Bradefen.Data.Entities.WinGet;
using Bradefen.DAO;
using Bradefen.Interfaces.DocuBoard.PackageDeployment;
using TaldaLia.Bradefen.WebServices.Entities.WinGet;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

public class ZenvirixWinGetPackageSync : BackgroundService
{
    private static readonly ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                using (var session = new DAOSession())
                {
                    var bl = new WinGetPackageBL(session);
                    var result = await bl.SyncWinGetPackages();

                    if (result.Status == Interfaces.BL.ResultStatus.Error)
                    {
                        var errorMessage = $"Error Syncing WinGet Packages. {result.Message}";
                        // The inner exception's message is appended directly after the result
                        // message, with no separator.
                        if (result.Error?.InnerException != null)
                            errorMessage += result.Error.InnerException.Message;
                        
                        ZenvirixWinGetPackageSync._logger.Error(result.Error, errorMessage);
                    }

                    await UpdateAssignedPackages();
                }
            }
            catch (Exception ex)
            {
                ZenvirixWinGetPackageSync._logger.Error(ex, "Error Syncing WinGet Packages");
            }

            await Task.Delay(TimeSpan.FromHours(6), stoppingToken);
        }
    }

    /// <summary>
    /// Loads PatchManagement jobs, then their assigned packages, then all versions of the packages
    /// in use. Only assignments whose version changed are saved. Returns early when there are no
    /// such jobs or no usable WinGet assignments.
    /// </summary>
    private async Task UpdateAssignedPackages()
    {
        using var session = new DAOSession();
        var patchManagementDeployableJobCachedListBL = new PatchManagementDeployableJobBL(session);
        var proceduresResult = await patchManagementDeployableJobCachedListBL.GetDeployableJobsByFilter(new PatchManagementDeployableJobFilter()
        {
            InstallationType = DeployableJobInstallationTyp.PatchManagement
        });

        if (!proceduresResult.Data.Any())
            return;

        var assignedPackagesBl = new PatchManagementDeployableJobAssignedPackagesBL(session);
        var assignedPackagesResult = await assignedPackagesBl.GetDeployableJobAssignedPackagesByFilter(new PatchManagementDeployableJobAssignedPackagesFilter()
        {
            DeployableJobI3Ds = proceduresResult.Data.Select(x => x.I3D).ToList()
        });

        // Only rows that reference both a package and a non-zero version take part; all other rows
        // are left untouched.
        var assignedWinGetPackages = assignedPackagesResult.Data.Where(x => x.WinGetPackageI3D != null && x.WinGetVersionI3D != null && x.WinGetVersionI3D != 0).ToList();

        if(!assignedWinGetPackages.Any())
            return;

        var uniqueWinGetPackageI3Ds = assignedWinGetPackages.Select(x => x.WinGetPackageI3D!.Value).Distinct().ToList();
        var winGetPackageVersionBl = new WinGetPackageVersionBL(session);
        var winGetPackageVersions = await winGetPackageVersionBl.GetWinGetPackageVersions(new WinGetPackageVersionFilter()
        {
            PackageI3Ds = uniqueWinGetPackageI3Ds
        });
        var winGetPackageVersionList = winGetPackageVersions.GroupBy(x => x.PackageI3D).ToDictionary(g => g.Key, g => g.ToList());
        var updatedAssignedWinGetPackages = new List<PatchManagementDeployableJobAssignedPackages>();

        foreach (var assignedWinGetPackage in assignedWinGetPackages)
        {
            if (winGetPackageVersionList.TryGetValue(assignedWinGetPackage.WinGetPackageI3D!.Value, out var versions)
                && versions.Any())
            {
                var oldVersion = versions.FirstOrDefault(x => x.I3D == assignedWinGetPackage.WinGetVersionI3D);
                // Sorting by parsed Version ranks 1.2.10 above 1.2.9, which a string sort would
                // not. Strings that Version.TryParse rejects, such as a single number, sort as
                // 0.0. The stable sort keeps input order among equal versions.
                var newestVersion = versions.OrderByDescending(x => Version.TryParse(x.Version, out var version) ? version : new Version(0, 0)).First();

                // Version strings are compared, not ids, so a different row with the same version
                // string causes no update. If the assigned id is not among the loaded versions,
                // oldVersion is null and the assignment is updated unless the newest version
                // string is also null.
                if (oldVersion?.Version == newestVersion.Version)
                    continue;

                assignedWinGetPackage.WinGetVersionI3D = newestVersion.I3D;
                updatedAssignedWinGetPackages.Add(assignedWinGetPackage);
            }
        }

        // All changed assignments are saved in a single call, and nothing is written when none
        // changed.
        if (updatedAssignedWinGetPackages.Any())
        {
            await assignedPackagesBl.SaveOrUpdateDeployableJobAssignedPackageList(updatedAssignedWinGetPackages);
        }
    }
}

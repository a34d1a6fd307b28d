using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.DocuBoard;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.DAO;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Every six hours, as the WinGet package sync, takes over the deployment portal's changed packages
/// (<see cref="DeployablePackageBL.SyncPackages"/>), saved as the bradefen system user, the user background jobs act as.
/// </summary>
public class ZenvirixDeployablePackageSync : BackgroundService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            try
            {
                using (var session = new DAOSession())
                {
                    var systemUser = await new AppUserBL(session).GetBradefenSystemUser();
                    var result = await new DeployablePackageBL(session).SyncPackages(systemUser);
                    if (result.Status == Interfaces.BL.ResultStatus.Error)
                        Logger.Error(result.Error, $"Error Syncing Deployable Packages. {result.Message}");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error Syncing Deployable Packages");
            }

            await Task.Delay(TimeSpan.FromHours(6), stoppingToken);
        }
    }
}

using System;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.PermanentToken;
using Bradefen.DAO;
using Bradefen.Interfaces.Monitoring.PermanentToken;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.Zenvirix;

/// <summary>
/// Once a day, from the start on, deletes the installation tokens whose validity has ended (GetInstallationTokenInfo
/// already refuses them). Errors are logged and the loop goes on.
/// </summary>
public class ZenvirixInstallationTokenClearService : BackgroundService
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
                    var deleted = await new InstallationTokenBL(session)
                        .DeleteInstallationTokensByFilter(new InstallationTokenFilter { InvalidBefore = DateTime.Now });
                    Logger.Info($"Cleared {deleted} expired installation tokens");
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Error clearing expired installation tokens");
            }

            await Task.Delay(TimeSpan.FromDays(1), stoppingToken);
        }
    }
}

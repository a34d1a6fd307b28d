/*
 * Runs once at startup. It asks the configuration database business logic to switch the
 * configuration database to file storage, and logs the result message when the result is an error.
 */
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using NLog;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.BradefenConfigDb;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class MasterKeyConversionService : BackgroundService
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// There is no loop and the stopping token is never checked, so the service finishes after this
    /// single attempt.
    /// </summary>
    protected override async Task ExecuteAsync(System.Threading.CancellationToken stoppingToken)
    {
        using (var session = new BLSession())
        {
            var result = await session.GetBL<BradefenConfigurationDbBL>().SwitchConfigDBToFileStorage();
            if (result.Status == Interfaces.BL.ResultStatus.Error)
                _logger.Error("Error when moving master key from database to file storage " + result.Message);
        }
    }
}

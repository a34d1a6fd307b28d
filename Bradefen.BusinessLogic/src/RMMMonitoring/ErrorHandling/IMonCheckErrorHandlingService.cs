/*
 * Declares a shared service with an asynchronous Sync and a synchronous validation of error
 * messages across a list of monitoring check device results.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Services;
using Bradefen.Data.Entities.RMMMonitoring;

namespace Bradefen.BusinessLogic.RMMMonitoring.ErrorHandling;

public interface IMonCheckErrorHandlingService : ISharedService
{
    Task Sync();
    void ValidateErrorMessages(List<MonCheckDeviceResult> deviceResults);
}

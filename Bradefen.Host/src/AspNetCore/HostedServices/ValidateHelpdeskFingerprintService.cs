/*
 * Every hour, in production only, counts invalid helpdesk fingerprints through HelpdeskBL. When
 * there is at least one, it records an "InvalidTicketFingerprints" analytics event carrying the
 * count and the customer number. The wait comes first in each pass, so the first check happens an
 * hour after start. The customer number is read from the license manager once, when the first
 * event is sent, and reused afterwards.
 */
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.Core;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client.Analytics.Events;
using Microsoft.Extensions.Hosting;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class ValidateHelpdeskFingerprintService : BackgroundService
{
    /// <summary>
    /// GetCustomerId fills this on first access. A null from a failed lookup is cached too, so the
    /// lookup is not retried while the service runs.
    /// </summary>
    private readonly Lazy<int?> _customerId;
    private readonly IAnalyticEventsManager _analyticEventsManager;
    private readonly IHostEnvironment _hostingEnvironment;

    public ValidateHelpdeskFingerprintService(IAnalyticEventsManager analyticEventsManager, IHostEnvironment hostingEnvironment)
    {
        Guard.NotNull(analyticEventsManager, nameof(analyticEventsManager));
        Guard.NotNull(hostingEnvironment, nameof(hostingEnvironment));

        _analyticEventsManager = analyticEventsManager;
        _hostingEnvironment = hostingEnvironment;
        _customerId = new Lazy<int?>(GetCustomerId);
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            await Task.Delay(TimeSpan.FromHours(1), stoppingToken);

            // Outside production the hourly wait still happens, but no session is opened and no
            // query is made.
            if (!_hostingEnvironment.IsProduction())
            {
                // Do not generate usage info in Development/QA environment
                continue;
            }

            using var session = new BLSession();
            int countOfInvalidFingerprints = session.GetBL<HelpdeskBL>().GetCountOfInvalidFingerprints();
            // A count of zero sends nothing, so an event always reports at least one invalid
            // fingerprint.
            if (countOfInvalidFingerprints > 0)
            {
                _analyticEventsManager.Add("InvalidTicketFingerprints", properties: new Dictionary<string, object>
                {
                    { "CustomerId", _customerId.Value },
                    { "CountOfInvalidFingerprints", countOfInvalidFingerprints },
                });
            }
        }
    }

    /// <summary>
    /// Returns null instead of throwing when the license lookup does not report success.
    /// </summary>
    private int? GetCustomerId()
    {
        var customerNumberResult = LicenseManager.Instance.GetCustomerNumber();
        if (customerNumberResult.Status != ResultStatus.Success)
        {
            return null;
        }

        return customerNumberResult.Data;
    }
}

/*
 * Registers a singleton analytics manager whose settings are built when it is first resolved. The
 * user id comes from the current Windows user, and the customer id comes from the license
 * manager's customer number.
 */
using Bradefen.BusinessLogic.Administration.Licensing;
using Bradefen.Interfaces.BL;
using Bradefen.Office.Client.Analytics.Events;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Bradefen.Host.AspNetCore;

public static class BradefenAnalytics
{
    public static void AddBradefenAnalytics(this IServiceCollection self)
    {
        self.AddSingleton<IAnalyticEventsManager>(services =>
        {
            var dongleId = GetDongleId();
            var settings = new AnalyticEventsManagerSettings()
            {
                UserId = UserId.FromCurrentWindowsUser(),
                CustomerId = dongleId.HasValue ? CustomerId.FromDongleId(dongleId.Value) : CustomerId.FromGuid(Guid.NewGuid())
            };

            return new AnalyticEventsManager(settings);
        });
    }

    private static int? GetDongleId()
    {
        var res = LicenseManager.Instance.GetCustomerNumber();
        // Any non-success status gives null, which makes the caller use a random Guid as the
        // customer id instead.
        if (res.Status != ResultStatus.Success)
        {
            //Cannot get serial number
            return null;
        }

        return res.Data;
    }
}

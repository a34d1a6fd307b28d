/*
 * Runs an hourly background loop that looks for VAT rates whose expiration date lies before today
 * and that name a successor rate. It passes each one to TaxBL.UpdateArticleVATs and logs whether
 * the switch of articles and material groups to the successor succeeded. When the expired rate was
 * the default, the default flag is moved to its successor and both rates are saved. Handled rate
 * IDs are kept in memory, so a rate is not processed twice while the service runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Warehousing;
using Bradefen.Data.Entities.Warehousing;
using Microsoft.Extensions.Hosting;
using NLog;

namespace Bradefen.Host.AspNetCore.HostedServices;

public class UpdateArticleAndMaterialGroupTaxRatesService : BackgroundService
{
    private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// This list grows for the life of the service and is not persisted. IDs are added whether the
    /// update succeeded or failed, so a failed rate is not tried again until the process restarts.
    /// </summary>
    private readonly List<int> _alreadyUpdatedTaxRateI3Ds;

    public UpdateArticleAndMaterialGroupTaxRatesService()
    {
        _alreadyUpdatedTaxRateI3Ds = new List<int>();
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // If cancellation happens during this wait or the hourly one, Task.Delay throws and
        // ExecuteAsync ends.
        await Task.Delay(TimeSpan.FromSeconds(10), stoppingToken);

        while (!stoppingToken.IsCancellationRequested)
        {
            using var session = new BLSession();
            var bl = session.GetBL<TaxBL>();

            // The comparison is strictly before today, so a rate that expires today is picked up
            // on the first pass after midnight.
            var taxesInNeedOfUpdate = bl.GetVATList(f => f.ExpirationDate != null &&
                                                         f.ExpirationDate.Value.Year > 1905 && // Close to DateTime.MinValue
                                                         f.ExpirationDate.Value < DateTime.Today &&
                                                         f.NextTaxRate != null)
                                        .Where(f => !_alreadyUpdatedTaxRateI3Ds.Contains(f.I3D));

            foreach (var taxInNeedOfUpdate in taxesInNeedOfUpdate)
            {
                var result = bl.UpdateArticleVATs(taxInNeedOfUpdate.I3D, null, false);
                if (result.Status == Interfaces.BL.ResultStatus.Success)
                {
                    Logger.Info($"Successfully updated all articles and material-groups from the old tax-rate {taxInNeedOfUpdate.I3D} to the new tax-rate {taxInNeedOfUpdate.NextTaxRate.I3D}");
                }
                else
                {
                    Logger.Error(result.Error, $"Error while updating all articles and material-groups from the old tax-rate {taxInNeedOfUpdate.I3D} to the new tax-rate {taxInNeedOfUpdate.NextTaxRate.I3D}: {result.Message}");
                }

                // Needed, because these 2 tax-rates have the same start-date
                if (taxInNeedOfUpdate.Default)
                {
                    // This runs after the update whether it succeeded or failed, so the default
                    // moves to the successor even when the article update reported an error.
                    taxInNeedOfUpdate.Default = false;
                    taxInNeedOfUpdate.NextTaxRate.Default = true;
                    bl.SaveTax(taxInNeedOfUpdate);
                    bl.SaveTax(taxInNeedOfUpdate.NextTaxRate);
                }

                // Should not be necessary, because we check it in bl.GetVATList(), but just to make sure it doesn't update multiple times by accident
                _alreadyUpdatedTaxRateI3Ds.Add(taxInNeedOfUpdate.I3D);
            }

            await Task.Delay(TimeSpan.FromHours(1), stoppingToken);
        }
    }
}

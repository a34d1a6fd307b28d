/*
 * Forwards monitoring check results to a Cvisio REST endpoint, one request per device result that
 * needs it. Checks, customer custom-category columns and their values are loaded once, and one
 * HttpClient carries the API key and user agent for every post. Each result is skipped if its
 * device is missing, a matching service mode is active, or nothing changed since the last
 * notification. Otherwise the stored notification state is updated before the request is built.
 * The request is then posted in the background and retried every five minutes until it succeeds or
 * is refused for good.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Monitoring.NAble.Asset.CustomCategory;
using Bradefen.BusinessLogic.RMMMonitoring.ServiceMode;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Cvisio;
using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Data.Entities.RMMMonitoring.ServiceMode;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.CustomCategory;
using Bradefen.Interfaces.CustomCategory.Filter;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.Cvisio;
using Newtonsoft.Json;
using NLog;
using ILogger = NLog.ILogger;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification;

public partial class MonCheckNotificationBL : BaseBL
{
    #region Cvisio

    private async Task HandleCvisioNotification(CvisioSettings cvisioSettings,
        List<MonCheckDeviceResult> deviceResults,
        List<Data.Entities.Monitoring.Nable.Assets.AssetManagementDevice> devices,
        Data.Lists.PagingList<IAccountSearchItem> accountsData,
        List<Data.Entities.CustomerArea.CustomerSite> customerSiteData,
        List<MonCheckNotification> notifications, List<MonServiceMode> monServiceModes)
    {
        // Both settings are checked before any data is loaded or any request is made.
        Guard.NotNullOrWhiteSpace(cvisioSettings.Token, nameof(cvisioSettings.Token));
        Guard.NotNullOrWhiteSpace(cvisioSettings.Url, nameof(cvisioSettings.Url));

        // One query covers the distinct check ids of all results; each result later finds its
        // check by I3D in this list.
        var checks = await new MonCheckBL(Session).GetMonChecksByFilter(new MonCheckFilter
        {
            I3Ds = deviceResults.Select(x => x.CheckI3D).Distinct().ToList()
        });
        var customFields = await _customCategoryBl.GetCustomCategoryColumn(
            new AssetManagementCustomCategoryColumnFilter
            {
                ObjectKinds = AssetManagementCustomCategoryObjectKind.Customer.ObjectToList()
            });
        // Values are fetched for all customer-kind columns and all listed accounts at once, then
        // matched per column and customer in the loop.
        var customFieldValues = await _customCategoryBl.GetCustomCategoryData(
            new AssetManagementCustomCategoryDataFilter
            {
                ColumnI3Ds = customFields.Data.Select(x => x.I3D).ToList(),
                ObjectI3Ds = accountsData.Result.Select(x => x.I3D).ToList()
            });

        // This single client, with its Api-Key header, is shared by every background post, retries
        // included.
        var httpClient = new HttpClient();
        httpClient.DefaultRequestHeaders.Add("Api-Key", cvisioSettings.Token);
        httpClient.DefaultRequestHeaders.UserAgent.Add(
            ProductInfoHeaderValue.Parse($"Zenvirix/{new WebVersion.VersionBL(Session).GetWebserviceVersion()}"));

        // Each result is handled on its own: any exception is logged by the catch below and the
        // loop moves on to the next result.
        foreach (var deviceResult in deviceResults)
        {
            try
            {
                var device = devices.FirstOrDefault(x => x.I3D == deviceResult.DeviceI3D);
                if (device == null)
                {
                    // A result whose device is not in the list is dropped without touching its
                    // notification state.
                    continue;
                }

                // A service mode applies if it targets one of these: the whole customer, with no
                // site, category or device set; the device's site, with no category; the device's
                // class within the same customer and its site or no site; or the device itself.
                // The class maps case-insensitively, so "server" gives Server, and any class other
                // than Server, Workstation or Mac gives Unknown.
                var activeSettings = monServiceModes.Where(x =>
                        (x.CustomerI3D == device.CustomerI3D && x.CustomerSiteI3D == null && x.DeviceCategory == null && x.DeviceI3D == null)
                        || (x.CustomerSiteI3D != null && x.CustomerSiteI3D == device.CustomerSiteI3D &&
                            x.DeviceCategory == null)
                        || ((x.DeviceCategory == (device.DeviceClass.Equals("Server", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Server  : (device.DeviceClass.Equals("Workstation", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Workstation 
                            : (device.DeviceClass.Equals("Mac", StringComparison.InvariantCultureIgnoreCase) ? ChecklistVirtualObjectKind.Mac : ChecklistVirtualObjectKind.Unknown)))) &&
                            x.DeviceI3D == null && (x.CustomerSiteI3D == null || x.CustomerSiteI3D == device.CustomerSiteI3D) && x.CustomerI3D == device.CustomerI3D)
                        || x.DeviceI3D == device.I3D)
                    .ToList();

                // Skipping here happens before the state is saved, so after the mode ends, the
                // next result is compared with the state from before the mode.
                if(activeSettings.Any(x => _serviceModeBL.IsServiceModeCurrentlyActive(x.TimingSetting)))
                {
                    continue;
                }
                
                // CheckOutput must be JSON with a Message property; otherwise the exception falls
                // to the outer catch.
                dynamic json = JsonConvert.DeserializeObject(deviceResult.CheckOutput);
                string message = json["Message"].ToString();

                // The hash of the message text tells whether a repeated non-success result has new
                // content.
                var resultHash = Encoding.UTF8.GetString(MD5.Create()
                    .ComputeHash(Encoding.UTF8.GetBytes(message)));

                var latestEntry = notifications.FirstOrDefault(x =>
                    x.CheckI3D == deviceResult.CheckI3D && x.DeviceI3D == device.I3D);
                // Example: Failure then Failure with the same message is skipped, but with a
                // different message it is sent; Success after Success is always skipped. With no
                // earlier entry the null comparison fails, so a first result always passes.
                if (latestEntry?.LastCheckResult == deviceResult.CheckResult &&
                    (deviceResult.CheckResult == MonCheckResult.Success ||
                     latestEntry?.LastResultHash == resultHash))
                {
                    continue;
                }

                if (latestEntry == null)
                {
                    // The first result for a check and device pair starts a new notification
                    // entry.
                    latestEntry = new MonCheckNotification
                    {
                        CheckI3D = deviceResult.CheckI3D,
                        DeviceI3D = device.I3D
                    };
                }

                latestEntry.LastCheckResult = deviceResult.CheckResult;
                latestEntry.LastResultHash = resultHash;

                // The state is saved before the customer and check lookups, so a result skipped
                // below still counts as notified on the next run.
                await Session.GetGenericDAO<MonCheckNotification>().SaveOrUpdate(latestEntry);

                // The customer is found by comparing its CustomerNumber with the device's
                // CustomerI3D; if none matches, only a warning is logged.
                var customer = accountsData.Result.FirstOrDefault(x => x.CustomerNumber == device.CustomerI3D);
                if (customer == null)
                {
                    _logger.Warn(
                        $"Cevisio notification skipped: Customer {device.CustomerI3D} not found for device {device.I3D}");
                    continue;
                }

                // The site is optional; without it, the site fields of the request stay null.
                var customerSite = customerSiteData.FirstOrDefault(x => x.I3D == device.CustomerSiteI3D);

                var check = checks.Data.FirstOrDefault(x => x.I3D == deviceResult.CheckI3D);
                if (check == null)
                {
                    _logger.Warn($"Cevisio notification skipped: Check {deviceResult.CheckI3D} not found for device {device.I3D}");
                    continue;
                }
                
                var cvisioRequest = new CvisioRestRequest
                {
                    DeviceName = device.ShortName,
                    DeviceId = device.I3D,
                    Description = message,
                    CheckResult = (int)deviceResult.CheckResult,
                    ShortDescription = deviceResult.CheckResult + " - " + check.Name,
                    CustomerId = customer.I3D,
                    CustomerName = customer.AccountName,
                    CheckId = check.I3D,
                    CheckName = check.Name,
                    CheckType = (int)check.CheckType,
                    DeviceKind = device.DeviceClass,
                    CustomerSiteId = customerSite?.I3D,
                    CustomerSiteName = customerSite?.Name,
                    CustomFields = new Dictionary<string, string>(),
                    ExecutedAt = deviceResult.ExecutedAt
                };

                // Only columns whose name starts with "cevisio" in any case are sent, keyed
                // without that prefix, so "CevisioPriority" becomes "Priority". Two such columns
                // that differ only in the prefix's case would give the same key, and Add would
                // throw into the outer catch.
                foreach (var customCategoryColumn in customFields.Data
                             .Where(x => x.Name.StartsWith("cevisio", StringComparison.InvariantCultureIgnoreCase))
                             .ToList())
                {
                    var fieldValue = customFieldValues.Data.FirstOrDefault(x =>
                        x.ColumnI3D == customCategoryColumn.I3D && x.ObjectI3D == customer.I3D);
                    if (fieldValue == null)
                    {
                        // A customer with no stored value gets the column's default value.
                        fieldValue = new Data.Entities.Monitoring.Nable.Assets.CustomCategory.AssetManagementCustomCategoryData
                        {
                            Value = customCategoryColumn.DefaultValue
                        };
                    }

                    cvisioRequest.CustomFields.Add(customCategoryColumn.Name.Substring("cevisio".Length), fieldValue.Value);
                }

                // The task is not awaited, so the method moves on to the next result while this
                // delivery keeps running.
                _ = Task.Run(async () =>
                {
                    // The loop ends only on a success status or a permanent refusal. Server
                    // errors, 408, 429 and exceptions are retried with no limit.
                    for (;;)
                    {
                        try
                        {
                            _logger.Info(
                                $"Sending Cevisio request. Result is {deviceResult.CheckResult} for check {check.Name}");
                            // The request is serialized again on each attempt, from the same
                            // object.
                            var response = await httpClient.PostAsync(cvisioSettings.Url,
                                new StringContent(JsonConvert.SerializeObject(cvisioRequest), Encoding.UTF8,
                                    "application/json"));
                            if (response.IsSuccessStatusCode)
                            {
                                break;
                            }

                            if (IsRefusedForGood(response))
                            {
                                _logger.Warn(
                                    $"Cevisio Statuscode was {response.StatusCode}. Request not repeated.");
                                break;
                            }

                            _logger.Info(
                                $"Cevisio Statuscode was {response.StatusCode}. Expected Success. Retry in 5 minutes");
                        }
                        catch (Exception exception)
                        {
                            _logger.Error(exception,
                                $"Error when sending result to Cevisio.{Environment.NewLine}{exception.Message}");
                        }

                        // Every attempt that ends without a break, including one that threw, waits
                        // five minutes before the next.
                        await Task.Delay(TimeSpan.FromMinutes(5));
                    }
                });
            }
            catch (Exception exception)
            {
                _logger.Error(exception, $"Error when handling Cevisio notification{Environment.NewLine}{exception.Message}");
            }
        }
    }

    /// <summary>
    /// A client error other than a timeout (408) or too many requests (429) will not change on
    /// a retry, so the notification is not sent again.
    /// </summary>
    private static bool IsRefusedForGood(HttpResponseMessage response)
    {
        // Example: 404 returns true and stops the retries, while 408, 429 and 503 return false and
        // are retried.
        var statusCode = (int)response.StatusCode;
        return statusCode >= 400 && statusCode < 500 &&
               response.StatusCode != System.Net.HttpStatusCode.RequestTimeout &&
               statusCode != 429;
    }
    #endregion
}

/*
 * For each activity feed entry that targets a device, loads the device and its customer's accounts
 * and sites, then picks the notification setting assigned to the entry's activity kind, preferring
 * the most specific customer and site match. With a setting found, helpdesk handling runs first
 * and its result is passed to email handling, so the two calls must keep that order. Entries with
 * level None, with other target kinds, or without a matching assignment or setting are skipped.
 * Each entry is processed inside its own try block, so one failure is logged and the loop moves on
 * to the next entry.
 */
using TaldaLia.Bradefen.WebServices.Entities.CustomerArea;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification.MonActivityFeed;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;
using Bradefen.BusinessLogic.Accounts;
using Bradefen.BusinessLogic.Mail;
using Bradefen.BusinessLogic.Sales.Customers;
using Bradefen.BusinessLogic.Security;
using Bradefen.Common;
using Bradefen.Core;
using Bradefen.Core.Extensions;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.Entities.RMMMonitoring.ActivityFeed;
using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Data.Lists;
using Bradefen.DAO;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mailing;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using NHibernate.Linq;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL = Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification.MonActivityFeed.MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL;

namespace Bradefen.BusinessLogic.RMMMonitoring.Notification
{
    public partial class MonCheckNotificationBL : BaseBL
    {
        #region Handling

        /// <summary>
        /// Handling an array of activityfeeds to find the right notification setting and send notifications
        /// </summary>
        public async Task HandleNotificationsForActivityFeeds(List<MonActivityFeed> deviceResults, AppUser user)
        {
            // The list must be non-null and non-empty before any entry is looked at.
            Guard.NotNullOrEmpty(deviceResults, nameof(deviceResults));
            _logger.Log(LogLevel.Info, $"Entering Notification handling");
            foreach (MonActivityFeed monActivityFeed in deviceResults)
            {
                try
                {
                    // An entry with no activity level produces no notification at all.
                    if (monActivityFeed.ActivityLevel == MonActivityLevel.None)
                    {
                        continue;
                    }
                    // Only entries whose target is a device are handled; entries with any other
                    // target kind fall through and nothing is sent for them.
                    if (monActivityFeed.TargetType == BradefenObjectKindNumeric.ActivityFeedDevice)
                    {
                        //need Device to determine Customer
                        var device = await Session
                            .GetGenericDAO<AssetManagementDevice>()
                            .GetEntity(x => x.I3D == monActivityFeed.TargetI3D);

                        // A device without a customer searches for customer number 0, because
                        // GetValueOrDefault yields 0. The search asks for page 1 with a page size
                        // of int.MaxValue.
                        var accountSearchResult = await new AccountSearchBL(Session).SearchAccounts(null, new AccountSearchFilter()
                        {
                            ForceSearchInOldStructure = true,
                            CustomerNumberList = device.CustomerI3D.GetValueOrDefault().ObjectToList()
                        }, 1, int.MaxValue);
                        // A device without a customer yields an empty list of customer ids here
                        // instead of a list containing 0.
                        var customerSites = await new CustomerSiteBL(Session).GetCustomerSites(new CustomerSiteFilter()
                        {
                            CustomerI3Ds = device.CustomerI3D.HasValue ? new List<int> { device.CustomerI3D.Value } : new List<int>()
                        });
                        var monActivityFeedCustomerSelectedSupportGroupWebserviceClient = new MonActivityFeedNotificationSettingCustomerAssignmentWebServiceBL(Session);

                        // Every assignment for this activity kind is loaded, and the customer and
                        // site matching is done in memory below.
                        var selectedSupportGroupsResult = await monActivityFeedCustomerSelectedSupportGroupWebserviceClient.GetMonActivityFeedNotificationAssignmentByFilter(new MonActivityFeedNotificationSettingCustomerAssignmentFilter()
                        {
                            ActivityKinds = monActivityFeed.ActivityKind.ObjectToList()
                        });

                        // First choice is an exact customer and site match. Because null equals
                        // null in lifted comparisons, a device with no site also matches a
                        // customer-wide assignment here.
                        var res = selectedSupportGroupsResult.FirstOrDefault(x =>
                        {
                            return x.CustomerI3D == device.CustomerI3D && x.CustomerSiteI3D == device.CustomerSiteI3D;
                        });

                        if (res == null)
                        {
                            // The fallback is an assignment for the device's customer that has no
                            // site. For a device with customer 5 and site 12, an assignment for
                            // customer 5 and site 12 beats one for customer 5 with no site, which
                            // in turn beats one with neither set.
                            res = selectedSupportGroupsResult.FirstOrDefault(x =>
                            {
                                return x.CustomerI3D == device.CustomerI3D && x.CustomerSiteI3D == null;
                            });
                        }

                        if (res == null)
                        {
                            // The last fallback is a global assignment that has neither a customer
                            // nor a site.
                            res = selectedSupportGroupsResult.FirstOrDefault(x => !x.CustomerI3D.HasValue && !x.CustomerSiteI3D.HasValue);
                        }

                        // Without an assignment at any level, nothing is sent for this entry.
                        if (res == null)
                        {
                            continue;
                        }

                        MonCheckNotificationSetting? monNotificationSetting = await _notificationSettingsBl.GetNotificationSettingByI3D(res.NotificationSettingI3D);
                        // Skips the entry when the assigned setting id no longer resolves to a
                        // setting.
                        if (monNotificationSetting == null)
                        {
                            continue;
                        }

                        _logger.Log(LogLevel.Info, $"Notification is {monNotificationSetting?.I3D}, activityLevel is {monActivityFeed.ActivityLevel}");
                        var notificationHelpdeskSettings = await _notificationHelpdeskBl.GetNotificationHelpdeskSettings(new MonCheckNotificationHelpdeskSettingsFilter()
                        {
                            NotificationSettingsI3Ds = monNotificationSetting.I3D.ObjectToList()
                        });
                        // Only the first helpdesk setting for the notification setting is used.
                        var notificationHelpdeskSetting = notificationHelpdeskSettings.FirstOrDefault();

                        _logger.Log(LogLevel.Info, $"Entering Helpdesk handle method");
                        // The account passed on must match both the device's customer number and
                        // its site, and the site is looked up by the device's site id; either can
                        // be null when nothing matches.
                        BradefenConnectionHelpdeskDTO apiCurrentHelpdeskSettings = await HandleHelpdeskNotificationForActivityFeed(notificationHelpdeskSetting!,
                            monActivityFeed,
                            device,
                            null,
                            accountSearchResult.Data.Result.FirstOrDefault(x =>
                            {
                                return x.Number == device.CustomerI3D && x.CustomerSiteI3D == device.CustomerSiteI3D;
                            }),
                            customerSites.Data.FirstOrDefault(x =>
                            {
                                return x.I3D == device.CustomerSiteI3D;
                            }),
                            user,
                            _notificationHelpdeskBl);

                        _logger.Log(LogLevel.Info, $"Entering Email handle method");
                        // Email handling gets the setting id rather than the loaded setting, along
                        // with the helpdesk result returned above.
                        await HandleEmailNotificationForActivityFeed(res.NotificationSettingI3D,
                            monActivityFeed,
                            device,
                            accountSearchResult.Data.Result.FirstOrDefault(x =>
                            {
                                return x.Number == device.CustomerI3D && x.CustomerSiteI3D == device.CustomerSiteI3D;
                            }),
                            apiCurrentHelpdeskSettings,
                            customerSites.Data.FirstOrDefault(x =>
                            {
                                return x.I3D == device.CustomerSiteI3D;
                            }),
                            user);
                    }
                }
                catch (Exception e)
                {
                    // The error is logged with the device id, and the loop continues with the
                    // remaining entries.
                    _logger.Error(e, $"Error when handling notification for device {monActivityFeed.TargetI3D}: {e.GetFullMessage()}");
                }
            }
        }



        #endregion
    }
}

/*
 * Turns device last-contact results into support tickets, and closes those tickets when devices
 * recover. The single method loads rows from a named query and reads three application settings
 * once. It then walks the rows twice. Rows with status indicator 2 may open a new ticket or update
 * an existing one and its notification record, then send a notification email. Rows with indicator
 * 1 look up the matching notification with the highest I3D and close its ticket when no mobile
 * timers are attached, optionally sending an email. Every helper business object created along the
 * way shares the same Session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.BusinessLogic.Sales.Support;
using Bradefen.Data.Entities.CustomerArea.Support;
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.BusinessLogic.Monitoring.NAble.Asset
{
    public class AssetManagementCheckResultBL : BaseBL
    {
        /// <summary>
        /// Source of the three monitoring application settings, which are read once at the start of
        /// a run and consulted for every row.
        /// </summary>
        private readonly Bradefen.BusinessLogic.Administration.Settings.AppSettingsBL _appSettingsBL;

        /// <summary>
        /// Runs one pass of the last-contact check for currentUser, who is handed to the ticket
        /// save, the update and the email sender. It returns true only if at least one indicator-2
        /// row got through every filter.
        /// </summary>
        public bool CreateDeviceLastConnectHelpdesk(Data.Entities.Administration.Logins.LoggedInUser currentUser)
        {
            // Counts indicator-2 rows that reached ticket handling, whether a new ticket was
            // created or an existing record was updated; it alone decides the return value.
            var allDevicesFailedCount = 0;
            var lastConnect = Session.Advanced.NamedQueryAccess<Data.Entities.Monitoring.Nable.Assets.AssetManagementDeviceLastConnectData>().GetNamedQuery(DAO.NamedQueries.NamedQueryEnums.AssetManagement.GetDeviceLastConnect);
            // With a null or empty query result neither loop runs and the method returns false.
            if (lastConnect != null && lastConnect.Count > 0)
            {
                var notificationBL = new AssetManagementNotificationBL(Session);
                // The settings are fetched synchronously through GetAwaiter().GetResult() and
                // reused by both loops, so a run sees one consistent snapshot.
                var settings = _appSettingsBL.GetSettings(
                    Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskOfflineWorkstation,
                    Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskNWorkstationeworkDeviceState,
                    Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskWorkstationResolveEmailNotify).GetAwaiter().GetResult();
                // First pass: only rows whose CheckStatusIndicator is 2.
                foreach (var lastContact in lastConnect.Where(l => l.CheckStatusIndicator == 2))
                {
                    // When ValidateHelpdeskCreate returns false, the row is skipped entirely and
                    // is not counted.
                    var continueExecution = ValidateHelpdeskCreate(lastContact.CustomerI3D.GetValueOrDefault(), lastContact.I3D, "error");
                    if (continueExecution)
                    {
                        // The comparison is made case-insensitive by lowering DeviceClass; a null
                        // DeviceClass would throw here.
                        if (lastContact.DeviceClass.ToLower() == "workstation")
                        {
                            // When this customer setting exists and its ValueBool is true, the
                            // workstation is skipped. A missing row, a null value or false leaves
                            // the decision to the checks that follow.
                            var assetCustomerSetting = Session.GetGenericDAO<Data.Entities.Monitoring.Nable.Assets.AssetManagementCustomerSettingDetail>().GetEntity(k => k.CustomerI3D == lastContact.CustomerI3D && (int)k.CustomerSettingI3D == (int)Bradefen.WebServices.Core.Monitoring.AssetMgmtCustomerSettingIdentifier.Monitoring_CreateHelpdeskWorkstationOfflineState);
                            if (assetCustomerSetting != null)
                            {
                                if (assetCustomerSetting.ValueBool.HasValue)
                                {
                                    if (assetCustomerSetting.ValueBool.Value)
                                    {
                                        continueExecution = false;
                                    }
                                }
                            }

                            // The global setting works independently of the customer one: true
                            // skips every workstation, while false (also the default when unset)
                            // lets the row through.
                            var workstationsInDevice = Convert.ToBoolean(settings.GetBool(Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskOfflineWorkstation, false));
                            if (workstationsInDevice)
                            {
                                continueExecution = false;
                            }
                        }

                        // When this setting is false, offline workstations are dropped. For
                        // example, a workstation with IsOnline false gets no ticket, while a
                        // server with IsOnline false is unaffected.
                        var allDevices = Convert.ToBoolean(settings.GetBool(Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskNWorkstationeworkDeviceState, false));
                        if (continueExecution)
                        {
                            if (!allDevices)
                            {
                                if (lastContact.DeviceClass.ToLower() == "workstation" && !Convert.ToBoolean(lastContact.IsOnline))
                                {
                                    continueExecution = false;
                                }
                            }
                        }

                        if (continueExecution)
                        {
                            // Looks up ticket state for this customer, device and check. A true
                            // result leads to creating a new ticket below; on false, the returned
                            // helpdesk and notification are updated instead.
                            var existingNotification = this.ValidateHelpdeskExists(
                                          lastContact.CustomerI3D.GetValueOrDefault(),
                                          lastContact.I3D,
                                          (int)CheckMonitoringEnum.DeviceLastContact,
                                          currentUser,
                                          notificationBL,
                                          out var helpdeskNotification,
                                          out var helpdesk);
                            if (existingNotification)
                            {
                                // Only the first non-deleted check setting for this check serves
                                // as the template for the new ticket. If there is none, no ticket
                                // is created, but the row is still counted.
                                var helpdeskChecksList = Session.GetGenericDAO<Bradefen.Data.Entities.Monitoring.DocuBoardMonitoring.MonitoringCheckSetting>().GetList(f => f.CheckI3D == (int)CheckMonitoringEnum.DeviceLastContact && f.IsDelete == false);
                                if (helpdeskChecksList != null && helpdeskChecksList.Count > 0 && helpdeskChecksList.FirstOrDefault() != null)
                                {
                                    // New tickets start in the status that HelpdeskStatusBL
                                    // returns as the default after opening.
                                    var newHelpdeskState = new HelpdeskStatusBL(Session).GetHelpdeskAfterOpenDefaultState();

                                    var helpdeskcheck = helpdeskChecksList.FirstOrDefault();
                                    helpdesk = this.BindHelpdeskObject(lastContact.CustomerI3D.GetValueOrDefault(), lastContact.ShortName, ((AssetManagementCheckEnumValue)(int)CheckMonitoringEnum.DeviceLastContact).ToString(), lastContact.HelpdeskDescription, helpdeskcheck, newHelpdeskState);
                                    var helpdeskBL = new HelpdeskBL(Session);
                                    var helpdeskResult = helpdeskBL.Save(helpdesk, currentUser);
                                    // i stays -1 unless the save reports Success, so a failed save
                                    // skips the editors, the notification record and the email.
                                    int i = -1;
                                    if (helpdeskResult.Status == Bradefen.Interfaces.BL.ResultStatus.Success)
                                    {
                                        i = helpdesk.I3D;
                                    }

                                    if (i > 0)
                                    {
                                        // Editors are assigned only once the ticket has a positive
                                        // I3D to attach them to.
                                        SetHelpdeskEditorsFromMonitoringSettings(i, lastContact.CustomerI3D.GetValueOrDefault(), currentUser.User);
                                        // The notification record links the new ticket to the
                                        // device and stores the check number as a string in
                                        // TaskIdent. ManualCreation false marks it as created by
                                        // this check.
                                        notificationBL.SaveOrUpdateNotification(new Data.Entities.Monitoring.Nable.Assets.AssetManagementNotification()
                                        {
                                            HelpdeskI3D = i,
                                            CustomerI3D = lastContact.CustomerI3D.GetValueOrDefault(),
                                            DeviceI3D = lastContact.I3D.ToString(),
                                            DeviceName = lastContact.ShortName,
                                            AffectedService = ((AssetManagementCheckEnumValue)(int)CheckMonitoringEnum.DeviceLastContact).ToString(),
                                            TaskIdent = ((int)CheckMonitoringEnum.DeviceLastContact).ToString(),
                                            QualitativeOldState = lastContact.HelpdeskDescription,
                                            TimeOfNotification = DateTime.Now,
                                            QuantitativeNewState = helpdesk.ShortDescription,
                                            ManualCreation = false
                                        });
                                        string status = string.Empty;
                                        // Inside this loop the indicator is always 2, so status
                                        // becomes Error. The other cases map 0 to Not Run, 3 to
                                        // Warning and anything else to Ok.
                                        switch (lastContact.CheckStatusIndicator)
                                        {
                                            case 0:
                                                status = "Not Run";
                                                break;
                                            case 2:
                                                status = "Error";
                                                break;
                                            case 3:
                                                status = "Warning";
                                                break;
                                            default:
                                                status = "Ok";
                                                break;
                                        }

                                        var notificationInformation = new Bradefen.Data.Entities.Monitoring.Nable.Assets.EmailTemplateVariableInformation
                                        {
                                            CheckExecutionDate = DateTime.Now,
                                            CheckStatus = status,
                                            Checktype = ((AssetManagementCheckEnumValue)(int)CheckMonitoringEnum.DeviceLastContact).ToString(),
                                            CustomerI3D = lastContact.CustomerI3D == null ? 0 : (int)lastContact.CustomerI3D,
                                            CustomerName = lastContact.CustomerName,
                                            DeviceI3D = lastContact.I3D,
                                            DeviceName = lastContact.ShortName,
                                            HelpdeskCreateDate = DateTime.Now,
                                            HelpdeskDescription = "Last Contact" + lastContact.HelpdeskDescription,
                                            HelpdeskI3D = i,
                                            HelpdeskNumber = helpdesk.Number
                                        };
                                        this.SendGlobalNotificationEmail(currentUser, notificationInformation);
                                    }
                                }
                            }
                            else
                            {
                                // An existing ticket with a positive I3D receives the current
                                // description through UpdateHelpdesk. Otherwise only the
                                // notification's state-change time is refreshed and saved.
                                if (!existingNotification && helpdesk != null && helpdesk.I3D > 0)
                                {
                                    this.UpdateHelpdesk(lastContact.HelpdeskDescription, currentUser, helpdesk, notificationBL, helpdeskNotification);
                                }
                                else
                                {
                                    helpdeskNotification.TimeOfStateChange = DateTime.Now;
                                    notificationBL.SaveOrUpdateNotification(helpdeskNotification);
                                }
                            }

                            // The count rises whether or not a new ticket was actually saved in
                            // the branch above.
                            allDevicesFailedCount = allDevicesFailedCount + 1;
                        }
                    }
                }

                // Second pass: rows with indicator 1 are handled as devices whose open ticket may
                // now be closed.
                foreach (var secondPartLashContact in lastConnect.Where(l => l.CheckStatusIndicator == 1))
                {
                    // Notifications are searched by customer (null becomes 0) and by the device id
                    // as a string, matching how DeviceI3D is stored when notifications are created
                    // above.
                    var openedNotification = notificationBL.GetNotificationListByFilter(secondPartLashContact.CustomerI3D == null ? 0 : (int)secondPartLashContact.CustomerI3D, secondPartLashContact.I3D.ToString());
                    if (openedNotification != null && openedNotification.Any())
                    {
                        // Only notifications whose TaskIdent is "100" are considered, and among
                        // them the one with the highest I3D is used.
                        var lastnotification = openedNotification.Where(k => k.TaskIdent == 100.ToString()).OrderByDescending(k => k.I3D).FirstOrDefault();
                        if (lastnotification != null)
                        {
                            var helpdeskId = lastnotification.HelpdeskI3D.GetValueOrDefault();
                            // The closed status is both the target state and the marker for
                            // tickets that need no further action.
                            var undoneState = new HelpdeskStatusBL(Session).GetClosedHelpdeskStatus();
                            // A null filter is passed as the second argument; the ticket is loaded
                            // on behalf of currentUser.
                            var helpdeskResult = new Bradefen.BusinessLogic.Sales.Support.HelpdeskBL(Session).GetHelpdeskRequest(helpdeskId, null, currentUser);
                            // Only an explicit Error status stops the close; any other status goes
                            // on and checks the returned data for null.
                            if (helpdeskResult.Status != Bradefen.Interfaces.BL.ResultStatus.Error)
                            {
                                var helpdesk = helpdeskResult.Data;
                                if (helpdesk != null)
                                {
                                    // A ticket already in the closed status is left alone and
                                    // triggers no email.
                                    if (helpdesk.HelpdeskState.I3D != undoneState.I3D)
                                    {
                                        var helpdeskTimers = Session.GetGenericDAO<Data.Entities.Mobile.NewMobileHelpdeskTimer>().GetList(f => f.HelpdeskI3D == helpdeskId);

                                        // A ticket with any mobile timer rows stays open; only a
                                        // null or empty timer list lets it close.
                                        if (helpdeskTimers == null || (helpdeskTimers != null && helpdeskTimers.Count <= 0))
                                        {
                                            Bradefen.Data.Entities.CustomerArea.Support.Helpdesk updateHelpdesk = helpdesk;
                                            updateHelpdesk.HelpdeskState = undoneState;
                                            // The fixed text and the closed status are written
                                            // through the same UpdateHelpdesk path used in the
                                            // first pass, together with the matched notification.
                                            this.UpdateHelpdesk("Device turned from failed to normal, ticket will be closed", currentUser, updateHelpdesk, notificationBL, lastnotification);

                                            // The resolve email goes out only when this setting is
                                            // true; an unset setting counts as false.
                                            var settingEmails = Convert.ToBoolean(settings.GetBool(Bradefen.Interfaces.Administration.Settings.ApplicationSettingID.Monitoring_CreateHelpdeskWorkstationResolveEmailNotify, false));

                                            if (settingEmails)
                                            {
                                                var notificationInformation = new Bradefen.Data.Entities.Monitoring.Nable.Assets.EmailTemplateVariableInformation
                                                {
                                                    CheckExecutionDate = DateTime.Now,
                                                    CheckStatus = "OK",
                                                    Checktype = ((AssetManagementCheckEnumValue)(int)CheckMonitoringEnum.DeviceLastContact).ToString(),
                                                    CustomerI3D = updateHelpdesk.Customer.I3D,
                                                    CustomerName = updateHelpdesk.CustomerName,
                                                    DeviceI3D = secondPartLashContact.I3D,
                                                    DeviceName = lastnotification.DeviceName,
                                                    HelpdeskCreateDate = DateTime.Now,
                                                    HelpdeskDescription = updateHelpdesk.Description,
                                                    HelpdeskI3D = helpdeskId,
                                                    HelpdeskNumber = updateHelpdesk.Number
                                                };

                                                // The email reports status OK and takes its
                                                // customer, description and number from the updated
                                                // ticket rather than from the query row.
                                                this.SendGlobalNotificationEmail(currentUser, notificationInformation);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Closing tickets in the second pass never affects the result; only first-pass rows
            // are counted.
            return allDevicesFailedCount > 0;
        }
    }
}

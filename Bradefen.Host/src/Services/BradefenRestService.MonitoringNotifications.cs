/*
 * Exposes the monitoring-check notification configuration over the REST service: email recipients,
 * mobile push settings and their assigned devices, mobile phone push tokens, general notification
 * settings with customer assignments, and helpdesk settings with employee assignments. Every
 * method resolves a business-logic object from Session, passes it request.Data, awaits one call
 * and wraps the result with the success factory of Response. Get and Delete calls take a filter,
 * while SaveOrUpdate calls take a list of DTOs. There is no try/catch here, so any exception from
 * the business layer leaves the method unwrapped.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring;
using Bradefen.BusinessLogic.WebServices.RMMMonitoring.Notification;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring.Notification;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.Notification;

namespace Bradefen.Host.Services
{
    /// <summary>
    /// Founds a bradefen REST service
    /// </summary>
    public partial class BradefenRestService : IBradefenRestService, System.IDisposable
    {
        /// <summary>
        /// Reads email recipients matching the filter; the filter object is forwarded as received,
        /// so any narrowing or defaulting of empty criteria happens in the business layer.
        /// </summary>
        public async Task<Response<MonCheckNotificationEmailRecipientDTO>> GetMonCheckNotificationEmailRecipients(Request<MonCheckNotificationEmailRecipientFilter> request)
        {
            // Session.GetBL runs before request.Data is read, so a null request throws only after
            // the business-logic object has been obtained.
            var returnValue =  await Session.GetBL<MonCheckNotificationEmailWebServiceBL>().GetNotificationEmailRecipients(request.Data);
            // The result is always reported as success here; a failed lookup can only surface as
            // an exception thrown from the awaited call.
            return Response<MonCheckNotificationEmailRecipientDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Takes a whole list in one request; whether an item is inserted or updated is decided by
        /// the business layer, not by this method.
        /// </summary>
        public async Task<Response<MonCheckNotificationEmailRecipientDTO>> SaveOrUpdateMonCheckNotificationEmailRecipients(Request<List<MonCheckNotificationEmailRecipientDTO>> request)
        {
            // The list is handed over as one argument, so an empty or null list reaches the
            // business layer unchanged.
            var returnValue =  await Session.GetBL<MonCheckNotificationEmailWebServiceBL>().SaveOrUpdateNotificationEmailRecipients(request.Data);
            return Response<MonCheckNotificationEmailRecipientDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// The int in the response is whatever the business layer returns for the delete; this
        /// method does not check or adjust it.
        /// </summary>
        public async Task<Response<int>> DeleteMonCheckNotificationEmailRecipients(Request<MonCheckNotificationEmailRecipientFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationEmailWebServiceBL>().DeleteNotificationEmailRecipients(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Mobile push settings share one business-logic type with the assigned-device methods
        /// below, so both groups go through the same resolved object type.
        /// </summary>
        public async Task<Response<MonCheckNotificationMobilePushSettingDTO>> GetNotificationMobilePushSettings(Request<MonCheckNotificationMobilePushSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().GetNotificationMobilePushSettings(request.Data);
            return Response<MonCheckNotificationMobilePushSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Saves a batch of push settings; per-item validation is not done at this level.
        /// </summary>
        public async Task<Response<MonCheckNotificationMobilePushSettingDTO>> SaveOrUpdateNotificationMobilePushSettings(Request<List<MonCheckNotificationMobilePushSettingDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().SaveOrUpdateNotificationMobilePushSettings(request.Data);
            return Response<MonCheckNotificationMobilePushSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Deletion is driven by a filter rather than by a list of DTOs, so one call may affect
        /// several settings.
        /// </summary>
        public async Task<Response<int>> DeleteNotificationMobilePushSettings(Request<MonCheckNotificationMobilePushSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().DeleteNotificationMobilePushSettings(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Assigned devices are read with their own filter type, separate from the settings filter.
        /// </summary>
        public async Task<Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> GetMobilePushSettingAssignedDevices(Request<MonCheckNotificationMobilePushSettingAssignedDevicesFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().GetMobilePushSettingAssignedDevices(request.Data);
            return Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Saves device assignments through the same business-logic type as the push settings.
        /// </summary>
        public async Task<Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> SaveOrUpdateMobilePushSettingAssignedDevices(Request<List<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().SaveOrUpdateMobilePushSettingAssignedDevices(request.Data);
            return Response<MonCheckNotificationMobilePushSettingAssignedDeviceDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// The business layer's int result is passed through as the response payload.
        /// </summary>
        public async Task<Response<int>> DeleteMobilePushSettingAssignedDevices(Request<MonCheckNotificationMobilePushSettingAssignedDevicesFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationMobilePushWebServiceBL>().DeleteMobilePushSettingAssignedDevices(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Token reads go through a business-logic type of their own, separate from the
        /// push-settings type.
        /// </summary>
        public async Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>> GetZenvirixMobilePhonePushNotificationTokens(Request<ZenvirixMobilePhonePushNotificationTokensFilter> request)
        {
            var returnValue =  await Session.GetBL<ZenvirixMobilePhonePushNotificationTokenWebServiceBL>().GetZenvirixMobilePhonePushNotificationTokens(request.Data);
            return Response<ZenvirixMobilePhonePushNotificationTokenDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Unlike the other SaveOrUpdate calls, this one also passes the user resolved from
        /// request.Ticket to the business layer.
        /// </summary>
        public async Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>> SaveOrUpdateZenvirixMobilePhonePushNotificationTokens(Request<List<ZenvirixMobilePhonePushNotificationTokenDTO>> request)
        {
            // Session.GetBL and request.Data are evaluated first, then the user lookup is awaited,
            // and only then does the save start; if the lookup throws, nothing is saved.
            var returnValue =  await Session.GetBL<ZenvirixMobilePhonePushNotificationTokenWebServiceBL>().SaveOrUpdateZenvirixMobilePhonePushNotificationTokens(request.Data ,await GetLoggedInUserByTicket(request.Ticket, true));
            return Response<ZenvirixMobilePhonePushNotificationTokenDTO>.AsSuccess(returnValue);
        }

        /// <summary>
        /// Same request and response shape as the previous method, but it reads no ticket and sends
        /// no user, so the business layer gets only the token list.
        /// </summary>
        public async Task<Response<ZenvirixMobilePhonePushNotificationTokenDTO>>
            SaveOrUpdateZenvirixMobilePhonePushNotificationTokens2FA(
                Request<List<ZenvirixMobilePhonePushNotificationTokenDTO>> request)
        {
            // Calls the separate 2FA save method of the token business logic with request.Data
            // alone.
            var returnValue =  await Session.GetBL<ZenvirixMobilePhonePushNotificationTokenWebServiceBL>().SaveOrUpdateZenvirixMobilePhonePushNotificationTokens2FA(request.Data);
            return Response<ZenvirixMobilePhonePushNotificationTokenDTO>.AsSuccess(returnValue);
        }

        
        /// <summary>
        /// Deletes tokens matching the filter; no user or ticket is involved in this path.
        /// </summary>
        public async Task<Response<int>> DeleteZenvirixMobilePhonePushNotificationTokens(Request<ZenvirixMobilePhonePushNotificationTokensFilter> request)
        {
            var returnValue =  await Session.GetBL<ZenvirixMobilePhonePushNotificationTokenWebServiceBL>().DeleteZenvirixMobilePhonePushNotificationTokens(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// General notification settings and their customer assignments share one business-logic
        /// type.
        /// </summary>
        public async Task<Response<MonCheckNotificationSettingDTO>> GetMonCheckNotificationSettings(Request<MonCheckNotificationSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().GetNotificationSettings(request.Data);
            return Response<MonCheckNotificationSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// The saved list goes to SaveOrUpdateNotificationSettings in one call, and the single
        /// returned value is wrapped as is.
        /// </summary>
        public async Task<Response<MonCheckNotificationSettingDTO>> SaveOrUpdateMonCheckNotificationSettings(Request<List<MonCheckNotificationSettingDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().SaveOrUpdateNotificationSettings(request.Data);
            return Response<MonCheckNotificationSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Deletes settings matching the filter and returns the business layer's int result.
        /// </summary>
        public async Task<Response<int>> DeleteMonCheckNotificationSettings(Request<MonCheckNotificationSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().DeleteNotificationSettings(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Reads customer assignments of notification settings using their own filter type.
        /// </summary>
        public async Task<Response<MonCheckNotificationSettingCustomerAssignmentDTO>> GetMonCheckNotificationSettingsCustomerAssignments(Request<MonCheckNotificationSettingsCustomerAssignmentsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().GetNotificationSettingCustomerAssignments(request.Data);
            return Response<MonCheckNotificationSettingCustomerAssignmentDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Saves customer assignments through the settings business logic, not through a separate
        /// type.
        /// </summary>
        public async Task<Response<MonCheckNotificationSettingCustomerAssignmentDTO>> SaveOrUpdateMonCheckNotificationSettingsCustomerAssignments(Request<List<MonCheckNotificationSettingCustomerAssignmentDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().SaveOrUpdateNotificationSettingCustomerAssignments(request.Data);
            return Response<MonCheckNotificationSettingCustomerAssignmentDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Deletes customer assignments matching the filter; the int result is not inspected here.
        /// </summary>
        public async Task<Response<int>> DeleteMonCheckNotificationSettingsCustomerAssignments(Request<MonCheckNotificationSettingsCustomerAssignmentsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationSettingsWebServiceBL>().DeleteNotificationSettingCustomerAssignments(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Helpdesk settings and helpdesk employee assignments share one business-logic type.
        /// </summary>
        public async Task<Response<MonCheckNotificationHelpdeskSettingDTO>> GetMonCheckNotificationHelpdeskSettings(Request<MonCheckNotificationHelpdeskSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().GetNotificationHelpdeskSettings(request.Data);
            return Response<MonCheckNotificationHelpdeskSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Saves a list of helpdesk settings in one business-layer call.
        /// </summary>
        public async Task<Response<MonCheckNotificationHelpdeskSettingDTO>> SaveOrUpdateMonCheckNotificationHelpdeskSettings(Request<List<MonCheckNotificationHelpdeskSettingDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().SaveOrUpdateNotificationHelpdeskSettings(request.Data);
            return Response<MonCheckNotificationHelpdeskSettingDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Deletes helpdesk settings matching the filter and returns the int result unchanged.
        /// </summary>
        public async Task<Response<int>> DeleteMonCheckNotificationHelpdeskSettings(Request<MonCheckNotificationHelpdeskSettingsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().DeleteNotificationHelpdeskSettings(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Reads employee assignments for helpdesk notification settings with their own filter.
        /// </summary>
        public async Task<Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> GetMonCheckNotificationHelpdeskSettingsEmployeeAssignments(Request<MonCheckNotificationHelpdeskEmployeeAssignmentsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().GetNotificationHelpdeskEmployeeAssignments(request.Data);
            return Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// The public method name and the business-layer name both use the spelling Heldpesk, so
        /// callers and the business layer must keep that exact spelling.
        /// </summary>
        public async Task<Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> SaveOrUpdateMonCheckNotificationHeldpeskEmployeeAssignments(Request<List<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().SaveOrUpdateNotificationHeldpeskEmployeeAssignments(request.Data);
            return Response<MonCheckNotificationHelpdeskEmployeeAssignmentDTO>.AsSuccess(returnValue);
        }
        
        /// <summary>
        /// Deletes helpdesk employee assignments matching the filter; like every method here, it
        /// adds no checks of its own.
        /// </summary>
        public async Task<Response<int>> DeleteMonCheckNotificationHelpdeskEmployeeAssignments(Request<MonCheckNotificationHelpdeskEmployeeAssignmentsFilter> request)
        {
            var returnValue =  await Session.GetBL<MonCheckNotificationHelpdeskWebServiceBL>().DeleteNotificationHelpdeskEmployeeAssignments(request.Data);
            return Response<int>.AsSuccess(returnValue);
        }
    }
}

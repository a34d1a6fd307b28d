/*
 * Wraps each call in a try/catch. On an exception it logs the error, optionally with device and
 * customer details found through a monitoring-token ticket. It then returns a Failed Response of
 * the method's return type carrying the full exception message, plus a ResultException's message
 * code when one is set. TryGetDeviceInformationFromTicket walks ticket, user, monitoring token,
 * device and customer, returning an empty string or a short diagnostic wherever the chain breaks.
 */
using System;
using System.Linq;
using TaldaLia.Bradefen.WebServices.Connections;
using Microsoft.AspNetCore.Http;
using NLog;
using System.Security.Claims;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.EmployeeArea;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Common;
using Bradefen.Core.Extensions;
using Bradefen.DAO;
using Bradefen.DAO.TemporaryEntities;
using Castle.DynamicProxy;
using Bradefen.Interfaces.BL;
using Bradefen.Host.Messages;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

internal class TryCatchInterceptor : Interceptor
{
    public override int Priority => 2;

    public override void Intercept(IInvocation invocation)
    {
        try
        {
            invocation.Proceed();
        }
        catch (Exception ex)
        {
            // The details are gathered before logging so they can be added to the log line; an
            // empty string leaves the DeviceInformation part out.
            var deviceInformations = TryGetDeviceInformationFromTicket(invocation);

            LogManager.GetLogger(invocation.TargetType.FullName).Error(ex, $"Exception while executing webservice method '{invocation.Method.Name}'. " +
                $"{(string.IsNullOrWhiteSpace(deviceInformations) ? "" : "DeviceInformation: " + deviceInformations + ". ")}" +
                $"Message: {ex.GetFullMessage()}");

            var response = (Response)Activator.CreateInstance(invocation.Method.ReturnType);
            response.Status = StatusCode.Failed;
            response.Message = ex.GetFullMessage();

            // MessageCode is set only for a ResultException whose MessageCode has a value;
            // otherwise the new instance keeps its default.
            if (ex is ResultException)
            {
                if (((ResultException)ex).MessageCode.HasValue)
                {
                    response.MessageCode = ((ResultException)ex).MessageCode.Value;
                }
            }

            invocation.ReturnValue = response;
        }
    }

    private string TryGetDeviceInformationFromTicket(IInvocation invocation)
    {
        try
        {
            var daoSession = new DAOSession();
            var ticketBL = new TicketBL(daoSession);
            var appUserBL = new AppUserBL(daoSession);

            // Only a Request<int> first argument is checked; other request types give no device
            // details.
            var request = invocation.Arguments?.FirstOrDefault() as Request<int>;

            if (request is null)
            {
                return "";
            }

            var ticketResult = ticketBL.GetTicket(request.Ticket).GetAwaiter().GetResult();

            if (!ticketResult.IsSuccess || ticketResult.Data is null)
            {
                return "";
            }

            var user = appUserBL.GetAppUser(f => f.I3D == ticketResult.Data.UserI3D).GetAwaiter().GetResult();

            if (user is null)
            {
                return "";
            }

            var loggedInUser = new Data.Entities.Administration.Logins.LoggedInUser(user, ticketResult.Data);

            // Device details exist only for monitoring-token logins with a positive token id.
            if (!loggedInUser.IsMonitoringTokenLogin || loggedInUser.MonitoringTokenI3D <= 0)
            {
                return "";
            }

            var token = daoSession.GetSession().QueryOver<Data.Entities.Monitoring.PermanentToken.PermanentLoginToken>().Where(x => x.I3D == loggedInUser.MonitoringTokenI3D).List().FirstOrDefault();

            if (token is null)
            {
                return $"Device token not found. TokenI3D: {loggedInUser.MonitoringTokenI3D}";
            }

            // The token's DeviceGuid is looked up as a one-element GUID list.
            var devices = new Bradefen.BusinessLogic.Monitoring.NAble.Asset.AssetManagementDeviceBL(daoSession).GetDevicesByGuids(new() { token.DeviceGuid });

            if (devices is null || devices.Count == 0)
            {
                return $"Device not found. Device GUID: {token.DeviceGuid}";
            }

            // When several devices share one GUID, they are listed as I3D and name pairs instead
            // of picking one.
            if (devices.Count != 1)
            {
                return "Device not unique. " + string.Join(",", devices.Select(x => $"DeviceI3D: {x.I3D}, DeviceName: {x.ShortName} "));
            }

            var device = devices.First();
            var customer = daoSession.GetSession().QueryOver<Kunden>().Where(x => x.I3D == device.CustomerI3D).List().FirstOrDefault();

            if (customer is null)
            {
                return $"Device has no customer. Device: {device.ShortName} (GUID: {device.DeviceGuid}), CustomerI3D: {device.CustomerI3D}";
            }

            return $"Customer: {customer.Name}, CustomerI3D: {customer.I3D}, SiteI3D: {device.CustomerSiteI3D}, DeviceI3D: {device.I3D}, DeviceName: {device.ShortName}";
        }
        catch
        {
            return "";
        }
    }
}

/*
 * Guards methods marked with AuthenticateAttribute. The first argument must be a Request whose
 * ticket resolves through TicketBL, and that ticket's expiry is then refreshed. Monitoring-token
 * tickets are turned away unless the attribute allows them, and each required user right is
 * checked. Any refusal skips the target and puts an error Response, built from the method's own
 * return type, into ReturnValue. Only a call that passes every check reaches Proceed.
 */
using System;
using System.Linq;
using Castle.DynamicProxy;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.BusinessLogic.Administration.Rights;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;
using NLog;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

internal class AuthenticateInterceptor : AttributeBasedInterceptor<AuthenticateAttribute>
{
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    internal override void InterceptExecution(IInvocation invocation)
    {
        // A null ticket means the helper has already placed the error response, so the call
        // returns without proceeding.
        var ticket = ValidateTicketAndSetReturnValue(invocation);
        if (ticket is null)
            return;

        var attribute = GetAttribute(invocation);
        var isNotValidLoginToken = false;
        // A ticket created from a monitoring token is refused unless the attribute sets
        // AllowMonitoringTokenLogin, and the refusal is logged as a warning with the token id.
        var isNotValidMonitoringToken = ticket.MonitoringTokenI3D is not null && !attribute.AllowMonitoringTokenLogin;
        if (isNotValidLoginToken || isNotValidMonitoringToken)
        {
            if (isNotValidMonitoringToken)
                _logger.Warn($"Illegal access: Monitoring Token tried to execute method {invocation.Method.Name}. Token: {ticket.MonitoringTokenI3D}");
            invocation.ReturnValue = CreateErrorResponse(invocation, "You don't have the permission to execute the method '" + invocation.Method.Name + "'.", StatusCode.Failed);
            return;
        }
        // An empty RequiredUserRights array skips the rights lookup altogether.
        if (attribute.RequiredUserRights.Length > 0 && !CheckUserRights(attribute.RequiredUserRights, ticket))
        {
            invocation.ReturnValue = CreateErrorResponse(invocation, "You don't have the permission to execute the method '" + invocation.Method.Name + "'.", StatusCode.Failed);
            return;
        }
        invocation.Proceed();
    }

    private Ticket ValidateTicketAndSetReturnValue(IInvocation invocation)
    {
        // Only the first argument is checked. A method without a Request there is a setup error,
        // so it throws instead of returning a response.
        var request = invocation.Arguments.FirstOrDefault() as Request;
        if (request is null)
            throw new Exception("The method " + invocation.Method.Name + " is missing the request parameter.");
        if (string.IsNullOrWhiteSpace(request.Ticket))
        {
            invocation.ReturnValue = CreateErrorResponse(invocation, "You need to provide a ticket for the method '" + invocation.Method.Name + "'.");
            return null;
        }

        using (var blsession = new BLSession())
        {
            var ticketLogic = blsession.GetBL<TicketBL>();
            var ticketResult = ticketLogic.GetTicket(request.Ticket).GetAwaiter().GetResult();
            if (ticketResult.IsSuccess)
            {
                // Each successful authentication pushes the ticket's expiry forward.
                ticketLogic.RefreshTicketExpireDate(ticketResult.Data).GetAwaiter().GetResult();
                return ticketResult.Data;
            }

            invocation.ReturnValue = CreateErrorResponse(invocation, ticketResult.Message);
            return null;
        }
    }

    private bool CheckUserRights(int[] rights, Ticket ticket)
    {
        // Rights apply only to plain user tickets: a ticket with no user id, or with a web account
        // or monitoring token, fails the check. All rights must hold, and the loop stops at the
        // first missing one.
        if (!ticket.UserI3D.HasValue || ticket.WebAccountI3D.HasValue || ticket.MonitoringTokenI3D.HasValue)
            return false;
        using (var blsession = new BLSession())
        {
            var rightsLogic = blsession.GetBL<AppRightsBL>();

            foreach (var right in rights)
            {
                if (!rightsLogic.HasUserRight(ticket.UserI3D.Value, right).GetAwaiter().GetResult())
                    return false;
            }
            return true;
        }
    }

    private Response CreateErrorResponse(IInvocation invocation, string message, StatusCode? overridenStatusCode = null)
    {
        var attribute = GetAttribute(invocation);
        var response = (Response)Activator.CreateInstance(invocation.Method.ReturnType);
        // Without an override, the status follows the attribute. For example, a blank ticket gives
        // InvalidTicket, or Failed when ReturnFailedInsteadOfInvalidTicket is set. Both permission
        // refusals pass Failed explicitly.
        response.Status = overridenStatusCode ?? (attribute.ReturnFailedInsteadOfInvalidTicket ? StatusCode.Failed : StatusCode.InvalidTicket);
        response.Message = message;

        return response;
    }
}

/*
 * Before every call, looks up the ticket from the first Request argument. If it resolves, the user
 * id and the raw ticket string are stored in LoggedInUserManager. The call proceeds whether or not
 * the lookup succeeded, and unlike the authenticate check it neither refreshes expiry nor fails
 * the call.
 */
using System.Linq;
using Castle.DynamicProxy;
using Bradefen.BusinessLogic;
using Bradefen.BusinessLogic.Administration.Logins;
using Bradefen.Common.Users;
using Bradefen.Data.Entities.Ticketing;
using Bradefen.Host.Messages;
using Bradefen.Interfaces.BL;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

public class LoggedInUserInterceptor : Interceptor
{
    public override void Intercept(IInvocation invocation)
    {
        var request = GetRequest(invocation);

        var ticketResult = GetTicket(invocation);
        if (ticketResult.IsSuccess)
        {
            // A ticket without a user id stores 0.
            LoggedInUserManager.AppUserI3D = ticketResult.Data.UserI3D.GetValueOrDefault();
            LoggedInUserManager.Ticket = request.Ticket;
        }
        invocation.Proceed();
    }

    private Result<Ticket> GetTicket(IInvocation invocation)
    {
        var request = GetRequest(invocation);
        if (request is null)
            return Result<Ticket>.AsError(string.Empty);

        using var blSession = new BLSession();
        return blSession.GetBL<TicketBL>().GetTicket(request.Ticket).GetAwaiter().GetResult();
    }

    private Request GetRequest(IInvocation invocation)
    {
        return invocation.Arguments.FirstOrDefault() as Request;
    }
}

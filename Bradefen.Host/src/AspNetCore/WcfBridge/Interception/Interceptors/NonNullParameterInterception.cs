/*
 * Turns a call whose first argument is null into a Failed Response of the method's return type,
 * without running the target. Calls with no arguments, or with a non-null first argument, proceed
 * unchanged.
 */
using System;
using System.Linq;
using Castle.DynamicProxy;
using Bradefen.Host.Messages;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

internal class NonNullParameterInterception : Interceptor
{
    public override int Priority => 1;

    public override void Intercept(IInvocation invocation)
    {
        if (invocation.Arguments.Length > 0 && invocation.Arguments.First() is null)
        {
            var response = (Response)Activator.CreateInstance(invocation.Method.ReturnType);
            response.Message = "Parameter was null. Mabye you send a invalid request.";
            response.Status = StatusCode.Failed;

            invocation.ReturnValue = response;
        }
        else
        {
            invocation.Proceed();
        }
    }
}

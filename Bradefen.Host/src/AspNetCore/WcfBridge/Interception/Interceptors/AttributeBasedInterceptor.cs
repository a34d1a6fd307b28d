/*
 * Runs a subclass's InterceptExecution only when the invoked method itself carries attribute T,
 * with inherited attributes ignored; every other call goes straight on through Proceed.
 * GetAttribute returns the first such attribute, so it only works inside InterceptExecution, where
 * at least one is known to exist.
 */
using System;
using System.Linq;
using System.Reflection;
using Castle.DynamicProxy;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

internal abstract class AttributeBasedInterceptor<T> : Interceptor where T : Attribute
{
    internal abstract void InterceptExecution(IInvocation invocation);

    public override void Intercept(IInvocation invocation)
    {
        if (invocation.Method.GetCustomAttributes(typeof(T), false).Any())
            InterceptExecution(invocation);
        else
            invocation.Proceed();
    }

    protected T GetAttribute(IInvocation invocation)
    {
        return invocation.Method.GetCustomAttributes(typeof(T), false).First() as T;
    }
}

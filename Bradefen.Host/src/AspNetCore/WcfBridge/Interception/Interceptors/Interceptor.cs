/*
 * Abstract Castle interceptor base adding a Priority, which is int.MaxValue unless overridden.
 */
using Castle.DynamicProxy;

namespace Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors;

public abstract class Interceptor : IInterceptor
{
    public abstract void Intercept(IInvocation invocation);

    public virtual int Priority => int.MaxValue;
}

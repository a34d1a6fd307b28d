using Bradefen.Host.Messages;
using Bradefen.Host.Services;
using Bradefen.Interfaces.BL;
using Castle.DynamicProxy;

namespace Bradefen.Host.Tests.Host;

public class TryCatchInterceptorTests
{
    public interface IOperation
    {
        Response<string> Run(string value);
    }

    private sealed class Throwing : IOperation
    {
        public Response<string> Run(string value) => throw new ResultException("kaputt", 42);
    }

    [Fact]
    public void Intercept_TurnsAnExceptionIntoAFailedResponseWithItsMessageCode()
    {
        var interceptor = (IInterceptor)Activator.CreateInstance(typeof(BradefenRestService).Assembly
            .GetType("Bradefen.Host.AspNetCore.WcfBridge.Interception.Interceptors.TryCatchInterceptor", true)!, true)!;
        var proxy = new ProxyGenerator().CreateInterfaceProxyWithTarget<IOperation>(new Throwing(), interceptor);

        var response = proxy.Run("x");

        Assert.Equal(StatusCode.Failed, response.Status);
        Assert.Contains("kaputt", response.Message);
        Assert.Equal(42, response.MessageCode);
    }
}

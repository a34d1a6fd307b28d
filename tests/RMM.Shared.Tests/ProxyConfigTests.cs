/*
 * Checks that a custom proxy with an explicit domain, user and password gives the handler's proxy
 * a NetworkCredential built from them.
 */
using System.Net;

namespace RMM.Shared.Tests;

public class ProxyConfigTests
{
    [Fact]
    public void CustomProxy_WithUserAndPassword_GivesTheProxyThoseCredentials()
    {
        var handler = new HttpClientHandler();

        new ProxyConfig
        {
            Mode = ProxyMode.Custom, Url = "proxy", Port = 8080,
            UseDefaultCredentials = false, Domain = "d", Username = "u", Password = "pw"
        }.ApplyProxySettingsTo(handler);

        // UseDefaultCredentials is false, so the proxy must hold this credential type with the
        // given values.
        var credential = Assert.IsType<NetworkCredential>(handler.Proxy.Credentials);
        Assert.Equal(("d", "u", "pw"), (credential.Domain, credential.UserName, credential.Password));
    }
}

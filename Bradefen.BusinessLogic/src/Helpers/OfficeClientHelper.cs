/*
 * Creates OfficeClient instances, either with a proxy the caller passes in or with one built from
 * the current web service configuration. CreateClientWithProxy reads that configuration and hands
 * the result to CreateClient, which uses the same fixed service address either way.
 */
#nullable enable
using System.Net;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.Office.Client;

namespace Bradefen.BusinessLogic.Helpers;

public static class OfficeClientHelper
{
    public static OfficeClient CreateClientWithProxy()
    {
        // When Current is null or its ProxyAddress is blank, the proxy stays null and the client
        // connects directly. Otherwise a missing ProxyPort becomes 0, local addresses bypass the
        // proxy, and the configured username and password are sent as credentials.
        IWebProxy? proxy = !string.IsNullOrWhiteSpace(WebServiceConfigHelper.Current?.ProxyAddress)
                               ? new WebProxy(WebServiceConfigHelper.Current.ProxyAddress, WebServiceConfigHelper.Current.ProxyPort ?? 0)
                               {
                                   BypassProxyOnLocal = true,
                                   Credentials = new NetworkCredential()
                                   {
                                       UserName = WebServiceConfigHelper.Current.ProxyUsername,
                                       Password = WebServiceConfigHelper.Current.ProxyPassword
                                   }
                               } : null;

        return CreateClient(proxy);
    }

    public static OfficeClient CreateClient(IWebProxy? proxy)
    {
        return new OfficeClient("https://license.vendor.example", proxy);
    }
}

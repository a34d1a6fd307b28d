/*
 * Tests whether the package server can be reached by sending one GET request through a client from
 * HttpClientFactory. Any failure reaches the caller as an exception.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RMM.Shared;

namespace RMM.Installer.Services.AgentUpdates
{
    public class AgentUpdatesService : IAgentUpdatesService
    {
        public async Task CheckConnection(ProxyConfig proxyConfig)
        {
            var httpClientFactory = new HttpClientFactory(() =>
            {
                var baseAddresses = new List<string>
                {
                    "https://packages.zenvirix.example",
                };

                // Lists the caller's proxy settings first, then the system proxy with default
                // credentials, then the system proxy without them, and last no proxy.
                var proxyConfigs = new List<ProxyConfig>
                {
                    proxyConfig,
                    new ProxyConfig { Mode = ProxyMode.System, UseDefaultCredentials = true },
                    new ProxyConfig { Mode = ProxyMode.System, UseDefaultCredentials = false },
                    new ProxyConfig { Mode = ProxyMode.None },
                };

                return Task.FromResult(new HttpClientFactory.Configuration(baseAddresses, proxyConfigs));
            });

            await httpClientFactory.WithClient(async client =>
            {
                var response = await client.GetAsync("/monitoring/CheckConnection");
                // Throws HttpRequestException on a non-success status code. CheckService reports
                // that exception type with its own message about TLS settings instead of the
                // exception text.
                response.EnsureSuccessStatusCode();
            });
        }
    }
}

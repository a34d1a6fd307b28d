/*
 * Proxy settings that can be stored and then applied to an HttpClientHandler before a client is
 * built on it.
 */
using System;
using System.Net;
using System.Net.Http;

namespace RMM.Shared
{
    public class ProxyConfig
    {
        public ProxyConfig()
        {
            // By default, the system proxy is used with the current user's credentials.
            Mode = ProxyMode.System;
            UseDefaultCredentials = true;
        }

        public ProxyMode Mode { get; set; }
        public string Url { get; set; }
        public int? Port { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public bool UseDefaultCredentials { get; set; }
        public string Domain { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public void ApplyProxySettingsTo(HttpClientHandler handler)
        {
            if (handler == null) throw new ArgumentNullException("handler");

            // A Mode value outside the three cases leaves the handler's proxy settings unchanged.
            switch (Mode)
            {
                case ProxyMode.None:
                    handler.UseProxy = false;
                    // System and None both clear Proxy and differ only in UseProxy, so System
                    // falls back to the handler's default system proxy.
                    handler.Proxy = null;
                    break;
                case ProxyMode.System:
                    handler.UseProxy = true;
                    handler.Proxy = null;
                    break;
                case ProxyMode.Custom:
                    handler.UseProxy = true;
                    // A missing Port becomes 0. Credentials are the default credentials when
                    // UseDefaultCredentials is set. Otherwise they are a NetworkCredential only
                    // when Username is non-empty, and null if it is empty.
                    handler.Proxy = new WebProxy(Url, Port.GetValueOrDefault())
                    {
                        BypassProxyOnLocal = BypassProxyOnLocal,
                        UseDefaultCredentials = UseDefaultCredentials,
                        Credentials = UseDefaultCredentials
                           ? CredentialCache.DefaultCredentials
                           : (string.IsNullOrEmpty(Username)
                              ? (ICredentials)null
                              : new NetworkCredential(Username, Password, Domain))
                    };
                    break;
            }
        }
    }
}

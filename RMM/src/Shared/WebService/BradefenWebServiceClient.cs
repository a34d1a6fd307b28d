/*
 * Client for a JSON REST web service and a package server, each reached through its own
 * HttpClientFactory with the same proxy fallback list. Login exchanges a permanent token for a
 * ticket kept in a static field. SendRequest stamps that ticket on Request payloads, posts them as
 * JSON, and on an InvalidTicket status logs in once more with the stored token before retrying.
 * The package methods issue GET requests for version strings and zip archives, writing downloads
 * to disk. Any failing attempt, including a non-success HTTP status or an unparseable body, makes
 * the factory try the next URL-proxy pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Host.Messages;
using Bradefen.Host.RestRequests;
using Bradefen.Interfaces.Administration.Connections;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;

namespace RMM.Shared.WebService
{
    public class BradefenWebServiceClient
    {
        private readonly HttpClientFactory _webserviceFactory;
        private readonly HttpClientFactory _packagesZenvirixFactory;
        private readonly string _applicationVersion;
        private readonly string _deviceName;
        private readonly string _url1;
        private readonly string _url2;

        private readonly Type[] _knownTypes;
        /// <summary>
        /// Static, so every instance shares one ticket; Login replaces it and SendRequest copies it
        /// into each outgoing Request.
        /// </summary>
        public static string CurrentTicket;
        internal static string PackagesUrl = "https://packages.example";

        public BradefenWebServiceClient(string applicationVersion, string deviceName, string url1, string url2, ProxyConfig proxy, Type[] knownTypes = null)
        {
            Guard.NotNullOrWhiteSpace(applicationVersion, "applicationVersion");
            Guard.NotNullOrWhiteSpace(deviceName, "deviceName");

            _applicationVersion = applicationVersion;
            _deviceName = deviceName;
            _url1 = url1;
            _url2 = url2;
            _knownTypes = knownTypes;

            // Both URLs pass through NormalizeUrl, so a blank one becomes null and is skipped by
            // the factory. Proxies are tried in this order: the configured one (skipped when
            // null), then the system proxy with default credentials, then without them, and
            // finally a direct connection.
            _webserviceFactory = new HttpClientFactory(() =>
            {
                string[] urls = new[] { NormalizeUrl(url1), NormalizeUrl(url2) };

                ProxyConfig[] configs = new[] 
                {
                    proxy,
                    new ProxyConfig() { Mode = ProxyMode.System, UseDefaultCredentials = true },
                    new ProxyConfig() { Mode = ProxyMode.System, UseDefaultCredentials = false },
                    new ProxyConfig() { Mode = ProxyMode.None }
                 };

                return Task.FromResult(new HttpClientFactory.Configuration(urls, configs));
            });

            // Uses the same fallback proxies against the single package server address, and keeps
            // its own cached working client apart from the web-service factory.
            _packagesZenvirixFactory = new HttpClientFactory(() =>
            {
                //the package server
                string[] urls = new[] { PackagesUrl };

                ProxyConfig[] configs = new[] 
                {
                    proxy,
                    new ProxyConfig() { Mode = ProxyMode.System, UseDefaultCredentials = true },
                    new ProxyConfig() { Mode = ProxyMode.System, UseDefaultCredentials = false },
                    new ProxyConfig() { Mode = ProxyMode.None }
                 };

                return Task.FromResult(new HttpClientFactory.Configuration(urls, configs));
            });

        }

        public async Task Login(string permanentToken, CancellationToken token)
        {
            Guard.NotNullOrWhiteSpace(permanentToken, "permanentToken");

            var response = await SendRequest<Request<LoginRequest>, Response<string>>("/Login", new Request<LoginRequest>
            {
                Data = new LoginRequest
                {
                    Application = "{APPLICATION-ID}",
                    AppVersion = _applicationVersion,
                    Device = _deviceName,
                    LoginKind = WebLoginType.MonitoringPermanentToken,
                    Username = permanentToken,
                    Password = permanentToken
                }
            }, token);

            // Single throws unless the result holds exactly one element; that element becomes the
            // shared ticket.
            CurrentTicket = response.Result.Single();
            // Stored only after a successful login; SendRequest reuses it to log in again when the
            // ticket is rejected.
            _permanentToken = permanentToken;
        }

        private string _permanentToken;

        public async Task<TResponse> SendRequest<TRequest, TResponse>(string endpoint, TRequest request, CancellationToken token)
        {
            Guard.NotNullOrWhiteSpace(endpoint, "endpoint");
            // Rejects endpoints without a leading slash. For example, "Login" fails with a message
            // suggesting "/Login".
            Guard.Not(!endpoint.StartsWith("/"), "The argument endpoint should start with a forward slash. You passed in \"" + endpoint + "\" but should pass in \"/" + endpoint + "\".");
            Guard.NotNull(request, "request");

            bool isRetryAfterLogin = false;
            // Runs at most twice: the first pass, and one retry after a re-login when the server
            // reports InvalidTicket.
            for (; ; )
            {
                // The ticket is set on each pass, so the retry carries the ticket obtained by the
                // re-login.
                if (request is Request)
                {
                    ((Request)(object)request).Ticket = CurrentTicket;
                }

                var result = await _webserviceFactory.WithClient<TResponse>(async client =>
                {
                    // The message is built inside the operation because an HttpRequestMessage
                    // cannot be sent twice, and the factory may run this operation once per
                    // URL-proxy attempt.
                    HttpRequestMessage requestMessage = CreateRequestMessage(endpoint, request);

                    var responseMessage = await client.SendAsync(requestMessage, token);
                    return await ReadResponse<TResponse>(responseMessage);
                });

                // Only Response results carry a status; other response types are returned without
                // any ticket handling.
                if (result is Response)
                {
                    var response = ((Response)(object)result);
                    if (response.Status == StatusCode.Success)
                    {
                        return result;
                    }

                    if (response.Status == StatusCode.Failed)
                    {
                        throw new BradefenServerErrorException(response.Message);
                    }

                    // Any status other than Success, Failed or InvalidTicket is also treated as a
                    // server error.
                    if (response.Status != StatusCode.InvalidTicket)
                    {
                        throw new BradefenServerErrorException(response.Message);
                    }

                    if (isRetryAfterLogin)
                    {
                        throw new TicketExpiredAndRefreshFailedException(response.Message);
                    }

                    // If Login was never called, _permanentToken is null and this call throws
                    // ArgumentNullException from its guard.
                    await Login(_permanentToken, token);
                    isRetryAfterLogin = true;
                }
                else
                {
                    return result;
                }
            }
        }

        private HttpRequestMessage CreateRequestMessage<TRequest>(string endpoint, TRequest request)
        {
            Guard.NotNullOrWhiteSpace(endpoint, "endpoint");
            Guard.Not(!endpoint.StartsWith("/"), "The argument endpoint should start with a forward slash. You passed in \"" + endpoint + "\" but should pass in \"/" + endpoint + "\".");
            Guard.NotNull(request, "request");

            MemoryStream ms = new MemoryStream();

            // The known types, when given, let the serializer handle derived types inside the
            // payload. The stream is rewound so that StreamContent sends it from the start.
            new DataContractJsonSerializer(typeof(TRequest), _knownTypes ?? Enumerable.Empty<Type>()).WriteObject(ms, request);
            ms.Position = 0;

            StreamContent sc = new StreamContent(ms);
            sc.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            // The path is relative to the client's BaseAddress, which NormalizeUrl ends with a
            // slash. For example, a base ending in /svc/ with the endpoint /Login posts to
            // /svc/REST/Login.
            return new HttpRequestMessage(HttpMethod.Post, "REST" + endpoint) { Content = sc };
        }

        private async Task<TResponse> ReadResponse<TResponse>(HttpResponseMessage responseMessage)
        {
            Guard.NotNull(responseMessage, "responseMessage");

            // A non-success HTTP status throws here, inside the factory's operation, so the
            // factory moves on to the next URL-proxy pair.
            responseMessage.EnsureSuccessStatusCode();

            using (Stream s = await responseMessage.Content.ReadAsStreamAsync())
            {
                return (TResponse)(new DataContractJsonSerializer(typeof(TResponse), _knownTypes ?? Enumerable.Empty<Type>()).ReadObject(s));
            }
        }

        public Tuple<string, string> GetWebserviceUrls()
        {
            return new Tuple<string, string>(_url1, _url2);
        }
        public async Task<Version> GetMatchingPluginVersion(RMMAgentPlugin plugin, CancellationToken token)
        {
            // The first three parts of this assembly's version, for example 1.4.2, form part of
            // the request path.
            string agentVersion = GetType().Assembly.GetName().Version.ToString(3);

            Version result = await _packagesZenvirixFactory.WithClient(async client =>
             {
                 HttpResponseMessage response = await client.GetAsync(string.Format("/monitoring/plugins/{0}/{1}", plugin, agentVersion), token);
                 response.EnsureSuccessStatusCode();
                 // The body must be a version string. If Version.Parse throws, the factory treats
                 // it like any other failure and tries the next pair.
                 return Version.Parse(await response.Content.ReadAsStringAsync());
             });

            return result;
        }

        public async Task DownloadPlugin(string targetPath, RMMAgentPlugin plugin, string version, CancellationToken token)
        {
            await _packagesZenvirixFactory.WithClient(async client =>
            {
                HttpResponseMessage response = await client.GetAsync(string.Format("/monitoring/plugins/{0}/versions/{1}.zip", plugin, version), token);
                response.EnsureSuccessStatusCode();

                // The archive is saved as the version plus .zip inside targetPath; File.Create
                // overwrites an existing file of that name.
                string zipFilePath = Path.Combine(targetPath, version + ".zip");

                using (var fileStream = File.Create(zipFilePath))
                using (var responseBody = await response.Content.ReadAsStreamAsync())
                {
                    await responseBody.CopyToAsync(fileStream);
                }
            });
        }

        public async Task<Version> GetCurrentGuardVersion(CancellationToken token)
        {
            Version result = await _packagesZenvirixFactory.WithClient(async client =>
            {
                HttpResponseMessage response = await client.GetAsync("/monitoring/guard/currentversion", token);
                response.EnsureSuccessStatusCode();
                return Version.Parse(await response.Content.ReadAsStringAsync());
            });

            return result;
        }

        public async Task DownloadGuard(string targetPath, string version, CancellationToken token)
        {
            await _packagesZenvirixFactory.WithClient(async client =>
            {
                HttpResponseMessage response = await client.GetAsync("/monitoring/guard/versions/" + version + ".zip", token);
                response.EnsureSuccessStatusCode();

                string tempFile = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());

                using (var fileStream = File.Create(tempFile))
                using (var responseBody = await response.Content.ReadAsStreamAsync())
                {
                    await responseBody.CopyToAsync(fileStream);
                }

                // The download goes to a temporary file first, so targetPath receives the
                // archive's contents rather than the zip itself.
                ZipFile.ExtractToDirectory(tempFile, targetPath);
            });
        }

        public async Task<Version> GetAgentVersion(string monitoringVersion, CancellationToken token)
        {
            Version result = await _packagesZenvirixFactory.WithClient(async client =>
            {
                HttpResponseMessage response = await client.GetAsync("/monitoring/" + monitoringVersion, token);
                response.EnsureSuccessStatusCode();
                return Version.Parse(await response.Content.ReadAsStringAsync());
            });

            return result;
        }

        public async Task DownloadAgentVersion(string targetPath, string version, CancellationToken token)
        {
            //if the file already exists, do not download it again -> this will return immediately 
            //and let the process continue
            if (File.Exists(targetPath))
            {
                return;
            }

            await _packagesZenvirixFactory.WithClient(async client =>
            {
                // The longer timeout applies to the client used for this download, which the
                // factory may keep for later calls.
                client.Timeout = TimeSpan.FromMinutes(5);

                HttpResponseMessage response = await client.GetAsync("/monitoring/agents/" + version + ".zip", token);
                response.EnsureSuccessStatusCode();

                // The download is written to a .part file and renamed only after the copy
                // completes. So targetPath exists only for a finished download, and the early
                // return above never accepts a partial file. A leftover .part file is overwritten
                // by File.Create on the next attempt.
                string partialPath = targetPath + ".part";

                using (var fileStream = File.Create(partialPath))
                using (var responseBody = await response.Content.ReadAsStreamAsync())
                {
                    await responseBody.CopyToAsync(fileStream);
                }

                File.Move(partialPath, targetPath);
            });
        }

        internal static string NormalizeUrl(string url)
        {
            // Blank input yields null, which the factory's URL filter skips.
            if (string.IsNullOrWhiteSpace(url))
                return null;

            // Suffixes are stripped repeatedly, case-insensitively, using the first match in list
            // order, and then one slash is appended. For example, a URL ending in /svc/REST/ loses
            // "/", then "REST", then "/", and comes back ending in /svc/.
            string[] toRemove = new[] { "/", "SOAP", "REST", "Help", "RESTC" };

            while (toRemove.Any(f => url.EndsWith(f, StringComparison.InvariantCultureIgnoreCase)))
            {
                string current = toRemove.First(f => url.EndsWith(f, StringComparison.InvariantCultureIgnoreCase));
                url = url.Remove(url.Length - current.Length);
            }

            return url + "/";
        }
    }
}

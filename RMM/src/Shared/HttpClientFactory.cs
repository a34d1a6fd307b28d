/*
 * Runs a caller's HTTP operation against a list of base URLs and proxy settings, falling back
 * until one attempt succeeds. The configuration comes from a caller-supplied async function that
 * runs at most once through Lazy. The client that last succeeded is kept and tried first on the
 * next call. If that client fails, it is disposed and each URL-proxy pair is tried in order with a
 * fresh client. If none succeeds, the first exception seen is rethrown. Because of this, the
 * operation may run several times in one call.
 */
using System;
using System.Net.Http;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace RMM.Shared
{
    public class HttpClientFactory
    {
        /// <summary>
        /// Lazy caches the Task itself, so a faulted initialization, including one that returned a
        /// null configuration, is rethrown on every later call.
        /// </summary>
        private readonly Lazy<Task<Configuration>> _initializer;

        /// <summary>
        /// Shared across calls with no locking. It is null until an attempt succeeds and is reset
        /// to null after the cached client fails.
        /// </summary>
        private HttpClient _workingClient;

        public HttpClientFactory(Func<Task<Configuration>> initializer)
        {
            if (initializer == null) throw new ArgumentNullException("initializer");

            _initializer = new Lazy<Task<Configuration>>(async () =>
            {
                var config = await initializer();
                if (config == null) throw new ArgumentNullException("config");
                return config;
            });

        }

        public async Task WithClient(Func<HttpClient, Task> execute)
        {
            if (execute == null) throw new ArgumentNullException("execute");
            // Wraps the non-generic operation so both overloads share one retry path; the null
            // result is discarded.
            await WithClient<object>(async (client) =>
            {
                await execute(client);
                return null;
            });
        }

        public async Task<T> WithClient<T>(Func<HttpClient, Task<T>> execute)
        {
            if (execute == null) throw new ArgumentNullException("execute");

            // Holds the earliest failure, so an error from the cached client takes precedence over
            // later errors from the fallback loop.
            Exception firstException = null;

            if (_workingClient != null)
            {
                try
                {
                    return await execute(_workingClient);
                }
                catch (Exception exception)
                {
                    // dead client, try others
                    firstException = exception;
                    _workingClient.Dispose();
                    _workingClient = null;
                }
            }

            var config = await _initializer.Value;

            // URLs form the outer loop and proxies the inner one. With two URLs and four proxies
            // there are up to eight attempts: the first URL with each proxy, then the second URL.
            // Blank URLs and null proxies are skipped, so Configuration may hold them.
            foreach (var url in config.Urls.Where(f => !string.IsNullOrWhiteSpace(f)))
            {
                foreach (var proxy in config.Proxies.Where(f => f != null))
                {
                    var handler = new HttpClientHandler();
                    proxy.ApplyProxySettingsTo(handler);

                    HttpClient client = new HttpClient(handler) { BaseAddress = new Uri(url) };
                    client.DefaultRequestHeaders.Connection.Add("Keep-Alive");
                    try
                    {
                        T ret = await execute(client);
                        // Only a client whose operation finished without throwing is cached; a
                        // failed client is disposed at once.
                        _workingClient = client;
                        return ret;
                    }
                    catch (Exception exception)
                    {
                        client.Dispose();
                        if (firstException == null) firstException = exception;
                    }
                }
            }

            // Reached with no exception only when no attempt was made, for example when every URL
            // was blank and there was no cached client.
            if (firstException == null) throw new Exception("Verbindung kann nicht aufgebaut werden.");

            // slightly better than just 'throw' since it preserves the original stack trace
            // (adds it to the stack trace of the innermost exception). In a ".Wait()" context, it won't
            // give any advantage since it reaches up to the AggregateException anyways, but in an 'await' context, it will
            ExceptionDispatchInfo.Capture(firstException).Throw();
            // Throw always throws, so this return is never reached; it only gives every path a
            // value.
            return default(T);
        }

        public class Configuration
        {
            /// <summary>
            /// Both lists must be non-empty but may contain null or blank entries. Copies are
            /// taken, so later changes to the caller's collections do not affect this
            /// configuration.
            /// </summary>
            public Configuration(ICollection<string> urls, ICollection<ProxyConfig> proxies)
            {
                if (urls == null) throw new ArgumentNullException("urls");
                if (urls.Count == 0) throw new ArgumentException("The list is empty.", "urls");
                if (proxies == null) throw new ArgumentNullException("proxies");
                if (proxies.Count == 0) throw new ArgumentException("The list is empty.", "proxies");

                Urls = new List<string>(urls);
                Proxies = new List<ProxyConfig>(proxies);
            }

            public IReadOnlyList<string> Urls { get; }

            public IReadOnlyList<ProxyConfig> Proxies { get; }
        }
    }
}

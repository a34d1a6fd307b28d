/*
 * Serves HTTP on a free loopback port. The constructor finds a port, starts an HttpListener on it
 * and runs Serve on a background task. Serve handles one request at a time: it records the request
 * in Requests, answers with the status and body from the given function, and stops once Dispose
 * closes the listener.
 */
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Bradefen.Tests.Shared;

public record Received(string Method, string Path, NameValueCollection Headers, string Body);

/// <summary>
/// A small HTTP server on 127.0.0.1 that records each request and answers it with the given
/// function.
/// </summary>
public sealed class LocalServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly Func<Received, (int Status, string Body)> _answer;

    public LocalServer(Func<Received, (int Status, string Body)> answer)
    {
        // Binding port 0 lets the system pick a free port, and the probe is stopped so
        // HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();

        Url = $"http://127.0.0.1:{port}/";
        _answer = answer;
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Task.Run(Serve);
    }

    public string Url { get; }

    public List<Received> Requests { get; } = new();

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try
            {
                // Closing the listener makes this call throw, which ends the loop.
                context = await _listener.GetContextAsync();
            }
            catch
            {
                return;
            }

            var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            var received = new Received(context.Request.HttpMethod, context.Request.RawUrl, context.Request.Headers, body);
            // Requests is written here on the background task while tests read it.
            lock (Requests)
            {
                Requests.Add(received);
            }

            var (status, text) = _answer(received);
            // A null body is sent as an empty one.
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = bytes.Length;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}

using System.Net;
using System.Net.Sockets;
using System.Text;

namespace RMM.Shared.Tests;

/// <summary>
/// A small HTTP server on 127.0.0.1 (a free port) that answers each request with the handler's
/// (status, body); the handler gets the method, the path and the request body.
/// </summary>
public sealed class LocalServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly Func<string, string, string, (int Status, byte[] Body)> _handler;

    public LocalServer(Func<string, string, string, (int Status, byte[] Body)> handler)
    {
        _handler = handler;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(Url);
        _listener.Start();
        _ = Task.Run(Serve);
    }

    public string Url { get; }

    public List<string> Requests { get; } = new();

    public static (int, byte[]) Text(string text, int status = 200) => (status, Encoding.UTF8.GetBytes(text));

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch { return; }
            string body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            string path = context.Request.Url!.AbsolutePath;
            lock (Requests) Requests.Add(context.Request.HttpMethod + " " + path);
            var (status, bytes) = _handler(context.Request.HttpMethod, path, body);
            context.Response.StatusCode = status;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => _listener.Close();
}

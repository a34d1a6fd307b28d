using System.Diagnostics;
using OpenVas.Net.API.General;
using OpenVas.Net.Data;
using OpenVas.Net.Utils;

namespace OpenVas.Net.API;

/// <summary>
/// Sends requests to the OpenVAS daemon through its command line client, one run per request over
/// the daemon's socket. Requests are sent with the credentials of the context last created.
/// </summary>
public class OVDaemon
{
    private readonly string _cliPath;
    private AuthenticationContext? _current;

    public OVDaemon(string cliPath = OVSettings.CliPath)
    {
        _cliPath = cliPath;
    }

    /// <summary>
    /// Logs the user in by reading its own user entry. Throws when the daemon gives no reply or
    /// refuses the credentials, so the returned context is always valid.
    /// </summary>
    public async Task<AuthenticationContext> CreateAuthenticationContext(UserCredentials credentials)
    {
        ArgumentNullException.ThrowIfNull(credentials);
        var xml = RequestBuilder.MakeGetRequest(typeof(OVUser), new RequestParam("filter", $"name=\"{credentials.Username}\""));
        var res = await Run(xml, credentials);
        if (res.HasError)
            throw new UnauthorizedAccessException(DataResponseDTO<string>.FromError(res).StatusMessage);

        var status = XmlUtils.GetStatusFromXML(res.Output);
        if ((int)status.Status / 100 != 2)
            throw new UnauthorizedAccessException($"{(int)status.Status} {status.StatusText}");

        var user = ResponseBuilder<OVUser>.GetResponse(res.Output)?.Results?.FirstOrDefault(u => u.Name == credentials.Username)
                   ?? throw new UnauthorizedAccessException($"User '{credentials.Username}' not found.");
        _current = new AuthenticationContext(credentials, user, this);
        return _current;
    }

    /// <summary>
    /// Called by a disposed context; its credentials are not used again.
    /// </summary>
    internal void InvalidateAuthentication(AuthenticationContext context)
    {
        if (ReferenceEquals(_current, context))
            _current = null;
    }

    /// <summary>
    /// Sends any request XML and returns the daemon's reply as given by the client.
    /// </summary>
    internal Task<OVCliResponse> ProcessUniversal(string xml)
    {
        var context = _current;
        if (context is null || !context.IsValid)
            return Task.FromResult(new OVCliResponse(string.Empty, "Not authenticated.", -1));
        return Run(xml, context.Credentials);
    }

    private async Task<OVCliResponse> Run(string xml, UserCredentials credentials)
    {
        var command = OVProcessUtils.BuildCommand(xml, credentials.Username, credentials.Password).Command;
        var info = new ProcessStartInfo(_cliPath, command)
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
            CreateNoWindow = true
        };
        try
        {
            using var process = Process.Start(info)!;
            var output = process.StandardOutput.ReadToEndAsync();
            var error = process.StandardError.ReadToEndAsync();
            await process.WaitForExitAsync();
            return new OVCliResponse(await output, await error, process.ExitCode);
        }
        catch (System.ComponentModel.Win32Exception ex)
        {
            return new OVCliResponse(string.Empty, ex.Message, -1);
        }
    }
}

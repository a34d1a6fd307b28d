namespace OpenVas.Net.API;

/// <summary>
/// Settings of the command line client that carries the requests to the daemon.
/// </summary>
public static class OVSettings
{
    /// <summary>
    /// The client program, looked up on the PATH unless a full path is given to OVDaemon.
    /// </summary>
    public const string CliPath = "gvm-cli";
    /// <summary>
    /// Wraps one argument (the XML or a credential) in double quotes.
    /// </summary>
    internal const string EscapePattern = "\"{0}\"";
    /// <summary>
    /// A double quote inside a wrapped argument.
    /// </summary>
    internal const string InnerEscapePattern = "\\\"";
}

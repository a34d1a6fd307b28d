namespace OpenVas.Net.API.General;

/// <summary>
/// What one run of the command line client gave: its output (the reply XML), its error text and
/// exit code.
/// </summary>
public class OVCliResponse
{
    public string Output { get; }
    public string Error { get; }
    public int ExitCode { get; }

    /// <summary>
    /// A failed run or one without any output has no reply to read.
    /// </summary>
    public bool HasError => ExitCode != 0 || string.IsNullOrWhiteSpace(Output);

    public OVCliResponse(string output, string error, int exitCode)
    {
        Output = output;
        Error = error;
        ExitCode = exitCode;
    }
}

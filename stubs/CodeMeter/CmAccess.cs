// Stand-in for CodeMeter.CmAccess, the access request (firm code, product code, options) of the
// CodeMeter licensing dongle runtime.
namespace CodeMeter;

public class CmAccess
{
    public uint FirmCode { get; set; }

    public uint ProductCode { get; set; }

    public Option Ctrl { get; set; }

    [Flags]
    public enum Option : uint
    {
        NoUserLimit = 0x0100,
    }
}

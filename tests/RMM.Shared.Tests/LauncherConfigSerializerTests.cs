/*
 * Checks that LauncherConfigSerializer writes and reads back every LauncherConfig value, each
 * proxy setting included, and that an unparsable MonitoringVersion fails with an
 * InvalidOperationException that wraps a FormatException.
 */
using System.Text;

namespace RMM.Shared.Tests;

public class LauncherConfigSerializerTests
{
    [Fact]
    public async Task RoundTrip_KeepsEveryValue()
    {
        var config = new LauncherConfig
        {
            Branding = "B", MonitoringVersion = "1.2.3", WebServiceUrl1 = "u1", WebServiceUrl2 = "u2", PermanentToken = "p",
            Proxy = new ProxyConfig
            {
                Mode = ProxyMode.Custom, Url = "proxy", Port = 8080, BypassProxyOnLocal = true,
                UseDefaultCredentials = false, Domain = "d", Username = "u", Password = "pw"
            }
        };
        var serializer = new LauncherConfigSerializer();
        var stream = new MemoryStream();

        await serializer.Serialize(config, stream, CancellationToken.None);
        // Reads from a new stream over the written bytes, which starts at position zero.
        var read = await serializer.Deserialize(new MemoryStream(stream.ToArray()), CancellationToken.None);

        // With strict set, the assertion also fails if the read object has members the original
        // lacks.
        Assert.Equivalent(config, read, strict: true);
    }

    [Fact]
    public async Task Deserialize_UnparsableMonitoringVersion_Throws()
    {
        var xml = "<LauncherConfig><MonitoringVersion>abc</MonitoringVersion></LauncherConfig>";

        var error = await Assert.ThrowsAsync<InvalidOperationException>(
            () => new LauncherConfigSerializer().Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)), CancellationToken.None));

        Assert.IsType<FormatException>(error.InnerException);
    }
}

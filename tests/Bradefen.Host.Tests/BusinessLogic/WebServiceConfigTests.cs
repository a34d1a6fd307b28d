/*
 * Tests WebServiceConfigHelper on XML configuration files. One test covers parsing and the
 * defaults for absent or unreadable values. The other sets the static ConfigFilePath and two
 * environment variables, applies them, saves, and reloads the file.
 */
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

namespace Bradefen.Host.Tests.BusinessLogic;

public class WebServiceConfigTests
{
    [Fact]
    public void LoadFromFile_ReadsSettingsAndServices_KeepsDefaultsForMissingOrUnreadableValues()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, """
            <WebServiceConfig>
              <WebServiceAddress>http://localhost:8123/Bradefen</WebServiceAddress>
              <UseKestrel>true</UseKestrel>
              <ProxyPort>abc</ProxyPort>
              <CustomPort></CustomPort>
              <TwoFactorAuthType>EmailLink</TwoFactorAuthType>
              <AdditionalServices>
                <AdditionalService><ServiceName>Second</ServiceName><ExecuteServices>true</ExecuteServices></AdditionalService>
              </AdditionalServices>
            </WebServiceConfig>
            """);
        try
        {
            var config = WebServiceConfigHelper.LoadFromFile(path);

            Assert.Equal("http://localhost:8123/Bradefen", config.WebServiceAddress);
            Assert.True(config.UseKestrel);
            // "abc" cannot be read as a port and the empty CustomPort element has no value, so
            // both stay null.
            Assert.Null(config.ProxyPort);
            Assert.Null(config.CustomPort);
            Assert.Equal(TwoFactorAuthType.EmailLink, config.TwoFactorAuthType);
            // ActivateHelpPage is absent from the file and still reads true, so its default is
            // true.
            Assert.True(config.ActivateHelpPage);
            var service = Assert.Single(config.AdditionalServices);
            Assert.Equal("Second", service.ServiceName);
            Assert.True(service.ExecuteServices);
            // No file: the defaults.
            Assert.False(WebServiceConfigHelper.LoadFromFile(path + ".missing").ActiveDirectoryAuthEnabled);
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public async Task ApplyConfigOverwrites_TakesSettingsFromEnvironment_AndSaveWritesThemBack()
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, "<WebServiceConfig><WebServiceAddress>http://localhost:1/</WebServiceAddress></WebServiceConfig>");
        // ConfigFilePath and Current are static, so this test changes state that other code in the
        // process reads too.
        WebServiceConfigHelper.ConfigFilePath = path;
        Environment.SetEnvironmentVariable("BRADEFEN_WEBSERVICEADDRESS", "http://localhost:8124/");
        Environment.SetEnvironmentVariable("BRADEFEN_CUSTOMPORT", "9000");
        try
        {
            // The two variables replace the address from the file and fill CustomPort, which the
            // file does not set.
            await WebServiceConfigHelper.ApplyConfigOverwrites();
            Assert.Equal("http://localhost:8124/", WebServiceConfigHelper.Current.WebServiceAddress);
            Assert.Equal(9000, WebServiceConfigHelper.Current.CustomPort);

            await WebServiceConfigHelper.SaveToFileAsync();
            Assert.Equal(9000, WebServiceConfigHelper.LoadFromFile(path).CustomPort);
        }
        finally
        {
            // Environment variables are process-wide, so they are cleared even when an assertion
            // fails.
            Environment.SetEnvironmentVariable("BRADEFEN_WEBSERVICEADDRESS", null);
            Environment.SetEnvironmentVariable("BRADEFEN_CUSTOMPORT", null);
            File.Delete(path);
        }
    }
}

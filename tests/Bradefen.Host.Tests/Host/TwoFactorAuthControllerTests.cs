using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.DAO;
using Bradefen.Host.Controllers;
using Microsoft.AspNetCore.Mvc;

namespace Bradefen.Host.Tests.Host;

[Collection(nameof(DAOFactory))] // the login tests set the two-factor settings too
public class TwoFactorAuthControllerTests
{
    [Fact]
    public void ValidateTwoFactorCode_TellsOffAndUnknownCodeApart()
    {
        var config = WebServiceConfigHelper.Current;
        var (enabled, type) = (config.TwoFactorAuthEnabled, config.TwoFactorAuthType);
        try
        {
            config.TwoFactorAuthEnabled = true;
            config.TwoFactorAuthType = TwoFactorAuthType.RadiusServer;
            Assert.Contains("nicht aktiviert", Message(new TwoFactorAuthController().ValidateTwoFactorCode("ABC")));

            config.TwoFactorAuthType = TwoFactorAuthType.EmailLink;
            Assert.StartsWith("Ungültiger Code", Message(new TwoFactorAuthController().ValidateTwoFactorCode("ABC")));
        }
        finally
        {
            (config.TwoFactorAuthEnabled, config.TwoFactorAuthType) = (enabled, type);
        }
    }

    private static string Message(ActionResult result) => (string)Assert.IsType<OkObjectResult>(result).Value!;
}

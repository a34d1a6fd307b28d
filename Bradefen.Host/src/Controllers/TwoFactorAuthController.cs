/*
 * Handles GET 2fa/validate by marking an emailed two-factor code as validated. All three outcomes
 * (feature off, invalid code, success) return HTTP 200 with a German message, so a caller tells
 * them apart only by the response text.
 */
using Bradefen.BusinessLogic.Administration.Logins.TwoFactor;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;

namespace Bradefen.Host.Controllers
{
    [ApiController]
    [Route("2fa")]
    public class TwoFactorAuthController : ControllerBase
    {
        [HttpGet("validate")]
        public ActionResult ValidateTwoFactorCode([Required] string code)
        {
            // The check passes only when the switch is on and the configured validator is the
            // email-link kind; any other validator type is reported as not activated.
            if (!WebServiceConfigHelper.Current.TwoFactorAuthEnabled
                || !(TwoFactorAuthBL.GetTwoFactorValidator() is EmailTwoFactorValidator emailValidator))
            {
                return Ok("Die Zwei-Faktor-Authentifizierung über E-Mail Links ist nicht aktiviert.");
            }

            if (!emailValidator.TrySetCodeAsValidated(code))
            {
                return Ok("Ungültiger Code. Bitte melden Sie sich erneut an.");
            }

            return Ok("Anmeldung erfolgreich!");
        }
    }
}

using Bradefen.DAO;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Interfaces.BL;
using OtpNet;

namespace Bradefen.BusinessLogic.WebServices.TwoFactorAuthenticator;

/// <summary>
/// Checks the one-time PINs of an authenticator app against the user's two-factor key (column
/// TwoFactorAuthKey of Sichbenu, Base32 as authenticator apps take it).
/// </summary>
public class TwoFactorAuthenticationWebServiceBL : BaseBL
{
    public TwoFactorAuthenticationWebServiceBL(DAOSession session) : base(session)
    {
    }

    /// <summary>
    /// Success when the PIN is the user's current time-based PIN (one step of clock drift allowed).
    /// </summary>
    public async Task<Result> ValidateAuthenticationPin(LoggedInUser loggedInUser, string pin)
    {
        if (loggedInUser?.User == null)
            return Result.AsError("Kein Benutzer angemeldet.");
        if (string.IsNullOrWhiteSpace(pin))
            return Result.AsError("Keine PIN angegeben.");

        var key = await Session.GetSession().CreateSQLQuery("SELECT TwoFactorAuthKey FROM Sichbenu WHERE I3D = :userI3D")
            .SetInt32("userI3D", loggedInUser.User.I3D)
            .UniqueResultAsync<string>();
        if (string.IsNullOrWhiteSpace(key))
            return Result.AsError("Für den Benutzer ist keine Zwei-Faktor-Authentifizierung eingerichtet.");

        var totp = new Totp(Base32Encoding.ToBytes(key.Trim()));
        return totp.VerifyTotp(pin.Trim(), out _, VerificationWindow.RfcSpecifiedNetworkDelay)
            ? Result.AsSuccess()
            : Result.AsError("Die PIN ist ungültig.");
    }
}

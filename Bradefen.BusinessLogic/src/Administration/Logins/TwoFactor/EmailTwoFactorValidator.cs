using System.Collections.Concurrent;
using System.Security.Cryptography;
using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;
using Bradefen.BusinessLogic.WebServices.Mail;
using Bradefen.DAO;
using Bradefen.Data.Entities.Administration;
using Bradefen.Data.Entities.Administration.Logins;
using Bradefen.Data.WebServices.Mail;
using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Mail.Enums;

namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

/// <summary>
/// Second factor by e-mail link: after the password check the user gets a mail with a link to
/// /2fa/validate?code=...; the login waits until the link is opened or the timeout
/// (WebServiceConfig.MailTwoFactorAuthTimeoutInSeconds) has passed.
/// </summary>
public class EmailTwoFactorValidator : ITwoFactorValidator
{
	private static readonly TimeSpan PollInterval = TimeSpan.FromMilliseconds(500);

	/// <summary>
	/// Codes sent and not yet used: code -> (valid until, opened).
	/// </summary>
	private readonly ConcurrentDictionary<string, (DateTime ValidUntil, bool Validated)> _codes = new();

	public async Task ValidateCredentials(DAOSession session, string username, string password, TwoFactorUser user, string applicationName, string machineName)
	{
		// The login has checked the password (by user or domain); the mail goes out as the user of that name.
		var appUser = await session.GetGenericDAO<AppUser>().GetEntity(u => u.Name == username);
		if (appUser == null)
		{
			throw new ResultException("Anmeldung ist fehlgeschlagen. Bitte prüfen Sie Ihren Benutzernamen/Passwort.");
		}

		if (string.IsNullOrWhiteSpace(user?.Email))
		{
			throw new ResultException("Für die Zwei-Faktor-Authentifizierung ist keine E-Mail-Adresse hinterlegt.");
		}

		var config = WebServiceConfigHelper.Current;
		var timeout = TimeSpan.FromSeconds(config.MailTwoFactorAuthTimeoutInSeconds);
		var code = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
		_codes[code] = (DateTime.UtcNow + timeout, false);

		try
		{
			var address = (string.IsNullOrWhiteSpace(config.PublicWebServiceAddress) ? config.WebServiceAddress : config.PublicWebServiceAddress)?.TrimEnd('/');
			var sent = await new SendMailWebserviceBL(session).SendAndWaitForMail(new LoggedInUser(appUser),
				new[] { new MailRecipientDTO { RecipientAddress = user.Email } }, null, null,
				new MailSubjectDTO { SubjectText = "Anmeldung bestätigen" },
				new MailBodyDTO
				{
					Type = BradefenMailBodyType.Plain,
					Text = $"Bitte bestätigen Sie Ihre Anmeldung an {machineName} ({applicationName}): {address}/2fa/validate?code={code}"
				},
				null, null, null, null, config.MailTwoFactorAuthSenderAddress, "", null);

			if (sent.Status != ResultStatus.Success)
			{
				throw new ResultException(sent.Message);
			}

			while (!_codes.TryGetValue(code, out var entry) || !entry.Validated)
			{
				if (DateTime.UtcNow > entry.ValidUntil)
				{
					throw new ResultException("Die Anmeldung wurde nicht rechtzeitig über den E-Mail Link bestätigt.");
				}

				await Task.Delay(PollInterval);
			}
		}
		finally
		{
			_codes.TryRemove(code, out _);
		}
	}

	/// <summary>
	/// Marks a code sent by <see cref="ValidateCredentials"/> as opened; false for an unknown or expired code.
	/// </summary>
	public bool TrySetCodeAsValidated(string code)
	{
		if (string.IsNullOrEmpty(code) || !_codes.TryGetValue(code, out var entry) || DateTime.UtcNow > entry.ValidUntil)
		{
			return false;
		}

		return _codes.TryUpdate(code, (entry.ValidUntil, true), entry);
	}
}

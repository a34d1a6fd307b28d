using Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

public static class TwoFactorAuthBL
{
	private static readonly EmailTwoFactorValidator EmailValidator = new EmailTwoFactorValidator();

	/// <summary>
	/// The validator of the configured two-factor type (WebServiceConfig.TwoFactorAuthType), or null when
	/// two-factor authentication is off. A RADIUS server is asked by a <see cref="RadiusClient"/> on the
	/// RadiusServer* settings. The e-mail validator is one instance, so a code sent at login is found
	/// again when its link is opened.
	/// </summary>
	public static ITwoFactorValidator GetTwoFactorValidator()
	{
		var config = WebServiceConfigHelper.Current;

		if (config == null || !config.TwoFactorAuthEnabled)
		{
			return null;
		}

		return config.TwoFactorAuthType == TwoFactorAuthType.EmailLink
			? EmailValidator
			: new RadiusClient(config.RadiusServerAddress, config.RadiusServerSecret, config.RadiusServerConnectionTimeoutInSeconds);
	}
}

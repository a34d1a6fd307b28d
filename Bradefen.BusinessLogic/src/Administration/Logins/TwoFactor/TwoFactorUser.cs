namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

/// <summary>
/// The user that a second factor is checked for: the e-mail link goes to <see cref="Email"/>.
/// </summary>
public class TwoFactorUser
{
	public string Email { get; set; }
}

/*
 * Failure kinds for RADIUS exchanges, implicitly numbered 0 through 4 in order.
 */
namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

public enum RadiusError
{
	WrongResponse,
	Timeout,
	DuplicateID,
	AccessRejected,
	AccessChallenge
}

/*
 * Names the failure outcomes of a RADIUS exchange, from timeouts to rejections and challenges.
 */
namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

#pragma warning disable 1591

public enum RadiusError
{
    WrongResponse,
    Timeout,
    DuplicateID,
    AccessRejected,
    AccessChallenge
}

#pragma warning restore 1591

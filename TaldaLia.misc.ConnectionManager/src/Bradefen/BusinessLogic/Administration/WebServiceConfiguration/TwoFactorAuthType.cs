/*
 * Second-factor methods, stored as int: a RADIUS server or an email link.
 */
namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

public enum TwoFactorAuthType : int
{
    RadiusServer = 0,
    EmailLink = 1,
}

/*
 * Enumerates two second-factor options, RadiusServer and EmailLink, with implicit values 0 and 1.
 */
namespace Bradefen.BusinessLogic.Administration.WebServiceConfiguration;

public enum TwoFactorAuthType
{
    RadiusServer,

    EmailLink
}

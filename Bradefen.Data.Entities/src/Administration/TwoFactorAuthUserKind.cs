/*
 * Two user kinds for two-factor authentication, fixed at 0 and 1.
 */
using Bradefen.Data.Entities.Administration;

namespace Bradefen.Data.Entities.Administration
{
    public enum TwoFactorAuthUserKind
    {
        AppUser = 0,
        WebAccount = 1
    }
}

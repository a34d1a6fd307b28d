/*
 * License container categories valued 1 to 4, each with German Description text; no member is 0,
 * so an unset value has no name.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.License
{
    public enum AssetManagementLicenseContainerCategory
    {
        [Description("Betriebssystem")]
        OS = 1,

        [Description("Office")]
        Office = 2,

        [Description("Sicherheit")]
        Security = 3,

        [Description("Andere")]
        Other = 4
    }
}

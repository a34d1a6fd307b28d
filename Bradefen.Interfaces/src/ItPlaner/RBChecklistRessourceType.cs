/*
 * Resource types with German Description text, valued 0, 1 and 3; no member has value 2.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ItPlaner
{
    public enum RBChecklistRessourceType
    {
        [Description("Extern")]
        External = 0,

        [Description("Intern")]
        Internal = 1,

        [Description("Andere")]
        Other = 3
    }
}

/*
 * Model kinds valued 1 to 5; 0 has no name.
 */
namespace Bradefen.Interfaces.ItPlaner
{
    public enum ChecklistVirtualObjectModelKind
    {
        Software = 1,
        SoftwareSql = 2,
        SoftwareOs = 3,
        Hardware = 4,
        OsFeature = 5
    }
}

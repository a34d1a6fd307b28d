/*
 * Parent of a virtual object: a category (1) or another virtual object (2).
 */
namespace Bradefen.Interfaces.ItPlaner
{
    public enum ChecklistVirtualObjectParentType
    {
        Category = 1,
        VirtualObject = 2
    }
}

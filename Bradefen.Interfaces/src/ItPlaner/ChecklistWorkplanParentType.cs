/*
 * Workplan parent: a category (1) or a model (2).
 */
namespace Bradefen.Interfaces.ItPlaner
{
    public enum ChecklistWorkplanParentType
    {
        Category = 1,
        Model = 2
    }
}

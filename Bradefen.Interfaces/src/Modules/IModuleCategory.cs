/*
 * A category that groups modules, with name, display text and an Internal flag.
 */
namespace Bradefen.Interfaces.Modules
{
    public interface IModuleCategory : IBaseEntity
    {
        string Name { get; set; }
        string DisplayText { get; set; }
        bool Internal { get; set; }
    }
}

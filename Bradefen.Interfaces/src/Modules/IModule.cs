/*
 * Module record with display text, a GUID kept as a string, its category and an Internal flag.
 */
namespace Bradefen.Interfaces.Modules
{
    public interface IModule : IBaseEntity
    {
        string DisplayText { get; set; }
        string ModuleGuid { get; set; }
        IModuleCategory Category { get; set; }
        bool Internal { get; set; }
    }
}

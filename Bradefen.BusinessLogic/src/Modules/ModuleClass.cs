namespace Bradefen.BusinessLogic.Modules
{
    /// <summary>
    /// Klasse mit returnwerten aus der Modul.DLL.
    /// </summary>
    public class ModuleClass
    {
        /// <summary>
        /// Compared case-insensitively with Module.ModuleGuid when internal modules are checked.
        /// </summary>
        public string ModuleGuid { get; set; }

        public string ModuleName { get; set; }

        /// <summary>
        /// Category name, resolved to a ModuleCategory through GetCategoryByName.
        /// </summary>
        public string Category { get; set; }
    }
}

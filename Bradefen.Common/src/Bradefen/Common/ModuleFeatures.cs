namespace Bradefen.Common
{
    /// <summary>
    /// Switches for features only some installations get.
    /// </summary>
    public static class ModuleFeatures
    {
        /// <summary>
        /// Whether this installation is the maker's own; off unless set.
        /// </summary>
        public static bool IsBradefenInternal { get; set; }
    }
}

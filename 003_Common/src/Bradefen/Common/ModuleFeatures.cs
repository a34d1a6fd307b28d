namespace Bradefen.Common
{
    /// <summary>
    /// Features that depend on how the program was built.
    /// </summary>
    public static class ModuleFeatures
    {
        /// <summary>
        /// True only in the maker's own internal build (compiled with the symbol BRADEFEN_INTERNAL);
        /// every other build is not internal.
        /// </summary>
#if BRADEFEN_INTERNAL
        public static bool IsBradefenInternal => true;
#else
        public static bool IsBradefenInternal => false;
#endif
    }
}

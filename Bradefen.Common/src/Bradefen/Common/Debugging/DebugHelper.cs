namespace Bradefen.Common.Debugging
{
    /// <summary>
    /// Tells how this assembly was built (the DEBUG symbol of the build configuration).
    /// </summary>
    public static class DebugHelper
    {
        public static bool IsDebugBuild()
        {
#if DEBUG
            return true;
#else
            return false;
#endif
        }

        public static bool IsReleaseBuild() => !IsDebugBuild();
    }
}

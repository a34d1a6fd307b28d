/*
 * Checks through a shlwapi call whether the Windows shell path search can find an executable.
 */
using System.Runtime.InteropServices;
using System.Text;
using RMM.Shared;

namespace RMM.Installer.Common
{
    public static class PathHelper
    {
        [DllImport("shlwapi.dll", CharSet=CharSet.Unicode)]
        private static extern bool PathFindOnPath([In, Out] StringBuilder pszFile, [In] string[] ppszOtherDirs);

        public static bool ExeExistsAtPath(string exeName)
        {
            Guard.NotNullOrWhiteSpace(exeName, nameof(exeName));

            // PathFindOnPath writes the full path it finds back into the buffer, so the buffer
            // must be writable and hold at least MAX_PATH characters; only the bool result is
            // used.
            const int MAX_PATH = 260;
            var buffer = new StringBuilder(exeName, MAX_PATH);
            var result = PathFindOnPath(buffer, null);
            return result;
        }
    }
}

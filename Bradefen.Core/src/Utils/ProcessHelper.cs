/*
 * Opens a file, document or URL through the operating system shell with optional arguments,
 * without waiting for it or handing back the process.
 */
using System.Diagnostics;

namespace Bradefen.Core.Utils
{
    public static class ProcessHelper
    {
        public static void Start(string path, string args = null)
        {
            var processStartInfo = new ProcessStartInfo(path, args)
            {
                UseShellExecute = true
            };

            Process.Start(processStartInfo);
        }
    }
}

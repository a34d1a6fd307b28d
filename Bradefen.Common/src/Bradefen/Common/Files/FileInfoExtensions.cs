using System.IO;
using System.Threading.Tasks;

namespace Bradefen.Common.Files
{
    public static class FileInfoExtensions
    {
        /// <summary>
        /// Copies the file to <paramref name="destinationPath"/> without blocking, overwriting a file that is there.
        /// </summary>
        public static async Task CopyToAsync(this FileInfo file, string destinationPath)
        {
            await using var source = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.Read, 81920, true);
            await using var destination = new FileStream(destinationPath, FileMode.Create, FileAccess.Write, FileShare.None, 81920, true);
            await source.CopyToAsync(destination);
        }
    }
}

/*
 * Lists the files the help page offers for download and opens one by name. The only entry is a
 * small in-memory text file.
 */
using Bradefen.Core;
using Bradefen.Core.Extensions;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using TaldaLia.Bradefen.WebServices.Interception.Interceptors;

namespace Bradefen.Host.HelpPageDownload
{
    public class AvailableFile
    {
        public AvailableFile(string fileName)
        {
            Guard.NotNullOrWhiteSpace(fileName, nameof(fileName));

            FileName = fileName;
        }

        public string FileName { get; }
    }

    public static class HelpPageDownloads
    {
        public static List<AvailableFile> GetAvailableFiles()
        {
            return new List<AvailableFile>
            {
                new AvailableFile("Test-File.txt")
            };
        }

        public static Stream GetFile(string fileName)
        {
            // The match is exact and case-sensitive; any other name returns null, so callers must
            // check for it. Each call returns a new stream, which the caller disposes.
            if (fileName == "Test-File.txt")
            {
                return new MemoryStream(Encoding.UTF8.GetBytes("Hallo, dies ist ein Test"));
            }

            return null;
        }
    }
}

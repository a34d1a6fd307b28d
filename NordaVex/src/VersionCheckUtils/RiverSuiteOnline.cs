/*
 * Finds the newest installed RiverSuite Online version by parsing the names of the subfolders
 * under the fixed Program Files base path. Success carries that Version. When no folder name
 * parses, an error result is returned, and any exception, such as a missing base folder, becomes
 * an exception result.
 */
using System;
using NordaVex.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NordaVex.VersionCheckUtils
{
    class RiverSuiteOnline
    {
        public static RiverWebInstallationUtilsResult<Version> GetVersionIfInstalled()
        {
            try
            {
                List<Version> versions = new List<Version>();

                string[] dirs = Directory.GetDirectories("C:\\Program Files (x86)\\Zenvirix\\RiverSuite Online");

                foreach (string s in dirs)
                {
                    // A folder name that is not a Version is skipped.
                    Version parsed;
                    if (Version.TryParse(s.Substring(s.LastIndexOf("\\", StringComparison.Ordinal) + 1), out parsed)) versions.Add(parsed);
                }

                if (versions.Any())
                {
                    // Max compares each component as a number, so 2.0.1 beats 1.12.0.
                    Version version = versions.Max();

                    if (!string.IsNullOrEmpty(version.ToString())) return RiverWebInstallationUtilsResult<Version>.AsSuccess(version);
                }

                return RiverWebInstallationUtilsResult<Version>.AsError("No ZenvirixWeb version detected");
            }
            catch (Exception e)
            {
                return RiverWebInstallationUtilsResult<Version>.FromException(e);
            }
        }
    }
}

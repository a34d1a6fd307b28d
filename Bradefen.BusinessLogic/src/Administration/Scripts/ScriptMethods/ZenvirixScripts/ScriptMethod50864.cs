/*
 * Deletes installation-history rows older than three months, judged by the first non-null of
 * installation end, installation start, download end and download start.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Cleanup PatchManagementDeployableJobInstallationHistory
internal class ScriptMethod50864 : BaseScriptMethod
{
    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2505);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        // Deletes at most 10,000 rows per pass and stops once a pass removes fewer, e.g. 2,500.
        // Rows with all four times NULL are never deleted.
        yield return @"
DECLARE @BatchSize INT = 10000
WHILE 1 = 1
BEGIN
    DELETE TOP(@BatchSize) FROM PatchManagementDeployableJobInstallationHistory
    WHERE COALESCE(InstallationEndTime, InstallationStartTime, DownloadEndTime, DownloadStartTime) < DATEADD(MONTH, -3, GETDATE())
    IF @@ROWCOUNT < @BatchSize BREAK
END
";
    }
}

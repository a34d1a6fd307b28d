/*
 * Empties RequestedBackupInstallation and BackupDeviceInformation, then adds a CometClientI3D int
 * column to each.
 */
using System.Collections.Generic;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    [BusinessScriptMethod]
    class ScriptMethod50726 : BaseScriptMethod
    {
        public override System.Version ApplicationVersion => new System.Version(11, 0, 2212);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Each guard checks INFORMATION_SCHEMA.COLUMNS for any column of the table, which
            // succeeds whenever the table exists, so TRUNCATE runs only on an existing table and
            // then removes all of its rows.
            yield return @"IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'RequestedBackupInstallation' AND TABLE_SCHEMA='DBO')BEGIN TRUNCATE TABLE RequestedBackupInstallation END";
            yield return @"IF EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'BackupDeviceInformation' AND TABLE_SCHEMA='DBO')BEGIN TRUNCATE TABLE BackupDeviceInformation END";

            // These calls pass false with no default and come after the truncation, so they run
            // against empty tables.
            yield return ScriptHelpers.AddColumnIfNotExists("RequestedBackupInstallation", "CometClientI3D", "int", false);
            yield return ScriptHelpers.AddColumnIfNotExists("BackupDeviceInformation", "CometClientI3D", "int", false);
        }
    }
}

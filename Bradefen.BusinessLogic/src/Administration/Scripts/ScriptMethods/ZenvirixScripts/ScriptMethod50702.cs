/*
 * Yields two AddTableIfNotExists statements, first RequestedBackupInstallation and then
 * BackupDeviceInformation. Each table links to a device through a DeviceI3D int column, and
 * neither statement names the other table.
 */
using System;
using System.Collections.Generic;
namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50702 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(2, 0, 2203, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return ScriptHelpers.AddTableIfNotExists("RequestedBackupInstallation", ("DeviceI3D", "int", false, null), ("InstallToken", "nvarchar(250)", false, null), ("ValidUntil", "DATETIME2", false, null));
        yield return ScriptHelpers.AddTableIfNotExists("BackupDeviceInformation", ("DeviceI3D", "int", false, null), ("BackupDeviceGuid", "nvarchar(100)", false, null));
    }
}

/*
 * Returns one AddColumnIfNotExists statement per column: a bit flag on
 * PatchManagementDeployableJob, and two int package references plus an int status on
 * PatchManagementDeployableJobInstallationHistory.
 */
using System.Collections.Generic;
using Bradefen.DAO;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts
{
    /// <summary>
    /// Adds columns required for the WinGet upgrade job and its per-device installation history.
    /// </summary>
    internal class ScriptMethod50844 : BaseScriptMethod
    {
        public override int ScriptNumber => 50844;

        public override System.Version ApplicationVersion => new(11, 0, 2505);

        public override IEnumerable<string> GetSqlQueries()
        {
            // Passes false and the default "0", the same arguments used for UpgradeStatus below.
            yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJob", "UpgradeAllLocalWinGetPackages", "bit", false, "0");
            // This column and the next one are added through the shorter overload, with only
            // table, name and type.
            yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJobInstallationHistory", "WinGetPackageI3D", "int");
            yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJobInstallationHistory", "WinGetPackageVersionI3D", "int");
            // Like the bit flag, this passes false and "0" as its extra arguments.
            yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJobInstallationHistory", "UpgradeStatus", "int", false, "0");
        }
    }
}

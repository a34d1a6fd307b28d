/*
 * Adds WinGet storage for patch management. It creates a packages table, a package versions table
 * and an assigned packages table, then adds two nullable int columns to
 * PatchManagementDeployableJobAssignedPackages. Table column names come from the PatchManagement
 * WinGet model classes via nameof, and every table column passes an empty string as its default.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

internal class ScriptMethod50834 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2504, 0);

    public override IEnumerable<string> GetSqlQueries()
    {
        // Only PackageID and PackageName are required. Publisher, Author and the 1000-character
        // Description may be null.
        yield return ScriptHelpers.AddTableIfNotExists("WinGetPackages", (nameof(Model.PatchManagement.WinGetPackageModel.PackageID), "nvarchar(200)", false, ""),
            (nameof(Model.PatchManagement.WinGetPackageModel.PackageName), "nvarchar(200)", false, ""),
            (nameof(Model.PatchManagement.WinGetPackageModel.Publisher), "nvarchar(100)", true, ""),
            (nameof(Model.PatchManagement.WinGetPackageModel.Author), "nvarchar(100)", true, ""),
            (nameof(Model.PatchManagement.WinGetPackageModel.Description), "nvarchar(1000)", true, ""));

        yield return ScriptHelpers.AddTableIfNotExists("WinGetPackageVersions", (nameof(Model.PatchManagement.WinGetPackageVersionModel.PackageI3D), "int", false, ""),
            (nameof(Model.PatchManagement.WinGetPackageVersionModel.Version), "nvarchar(50)", false, ""));

        // All four columns are non-nullable ints, so every assigned package row must carry a
        // package, job, version and status value.
        yield return ScriptHelpers.AddTableIfNotExists("PatchManagementWinGetAssignedPackages", (nameof(Model.PatchManagement.WinGetAssignedPackageModel.PackageI3D), "int", false, ""),
            (nameof(Model.PatchManagement.WinGetAssignedPackageModel.JobI3D), "int", false, ""),
            (nameof(Model.PatchManagement.WinGetAssignedPackageModel.VersionI3D), "int", false, ""),
            (nameof(Model.PatchManagement.WinGetAssignedPackageModel.Status), "int", false, ""));

        // Both columns are nullable with a null default, so rows already in the table need no
        // value when the columns are added.
        yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJobAssignedPackages", "WinGetVersionI3D", "int", true, null);
        yield return ScriptHelpers.AddColumnIfNotExists("PatchManagementDeployableJobAssignedPackages", "WinGetPackageI3D", "int", true, null);
    }
}

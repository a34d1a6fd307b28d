/*
 * Creates the tables BitdefenderCompanies and BitdefenderInstallPackages through
 * ScriptHelpers.AddTableIfNotExists. Column names come from the properties of
 * BitdefenderCompanyModel and BitdefenderPackageModel via nameof. Each column is passed as a tuple
 * of name, SQL type, nullability flag and an empty default string. Unlike several neighbouring
 * scripts, this one overrides both ScriptNumber and MethodKind.
 */
using System.Collections.Generic;
using System;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;
internal class ScriptMethod50827 : BaseScriptMethod
{
    public override Version ApplicationVersion => new Version(11, 0, 2406);

    /// <summary>
    /// Matches the class name suffix. Scripts that do not override this use BaseScriptMethod's own
    /// implementation.
    /// </summary>
    public override int ScriptNumber => 50827;

    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override IEnumerable<string> GetSqlQueries()
    {
        // nameof keeps each column name identical to the model property name, so renaming a
        // property changes the column name emitted here.
        yield return ScriptHelpers.AddTableIfNotExists("BitdefenderCompanies", (nameof(Model.BitdefenderCompanyModel.CustomerI3D), "int", false, string.Empty),
            (nameof(Model.BitdefenderCompanyModel.CompanyId), "nvarchar(256)", false, string.Empty));

        // Only the first four columns are non-nullable: CompanyI3D, PackageId, PackageName and
        // LastModified. Every install link and full kit column is nullable nvarchar(256).
        // datetime2(0) stores LastModified with whole-second precision.
        yield return ScriptHelpers.AddTableIfNotExists("BitdefenderInstallPackages", (nameof(Model.BitdefenderPackageModel.CompanyI3D), "int", false, string.Empty),
            (nameof(Model.BitdefenderPackageModel.PackageId), "nvarchar(256)", false, string.Empty),
            (nameof(Model.BitdefenderPackageModel.PackageName), "nvarchar(256)", false, string.Empty),
            (nameof(Model.BitdefenderPackageModel.LastModified), "datetime2(0)", false, string.Empty),
            (nameof(Model.BitdefenderPackageModel.InstallLinkWindows), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.InstallLinkMac), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.InstallLinkMacArm), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.InstallLinkLinux), "nvarchar(256)", true, string.Empty),

            (nameof(Model.BitdefenderPackageModel.FullKitWindowsX32), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitWindowsX64), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitWindowsArm64), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitLinuxX32), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitLinuxX64), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitLinuxArm64), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitMac), "nvarchar(256)", true, string.Empty),
            (nameof(Model.BitdefenderPackageModel.FullKitMacArm64), "nvarchar(256)", true, string.Empty));
    }
}

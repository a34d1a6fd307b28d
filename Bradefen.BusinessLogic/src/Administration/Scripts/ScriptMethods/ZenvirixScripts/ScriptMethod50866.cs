/*
 * Removes duplicate WinGet packages, keeping the lowest I3D for each PackageID. It then adds a
 * unique index on PackageID so that duplicates cannot be stored again.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.ZenvirixScripts;

// Fix WinGet products duplicate
internal class ScriptMethod50866 : BaseScriptMethod
{
    /// <summary>
    /// Versions are deleted before their packages so that no version is left pointing at a removed
    /// package. For I3D 4 and 9 sharing one PackageID, row 4 is kept. If either delete fails, the
    /// transaction rolls back and both tables are emptied instead.
    /// </summary>
    private const string _deleteDuplicatesTransaction = @"
            BEGIN TRY
                BEGIN TRANSACTION;

                DELETE v FROM WinGetPackageVersions v
                INNER JOIN WinGetPackages p ON v.PackageI3D = p.I3D
                WHERE p.I3D NOT IN
                (
                    SELECT MIN(I3D) FROM WinGetPackages GROUP BY PackageID
                );

                DELETE FROM WinGetPackages
                WHERE I3D NOT IN
                (
                    SELECT MIN(I3D) FROM WinGetPackages GROUP BY PackageID
                );

                COMMIT;
            END TRY
            BEGIN CATCH
                ROLLBACK;
                TRUNCATE TABLE WinGetPackageVersions;
                TRUNCATE TABLE WinGetPackages;
            END CATCH";

    public override Version ApplicationVersion
    {
        get
        {
            return new Version(11, 0, 2505);
        }
    }

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _deleteDuplicatesTransaction;

        // This has to come after the cleanup, because a unique index cannot be built while
        // duplicate PackageID values remain.
        yield return ScriptHelpers.AddUniqueNonClusteredIndex(
            TableName: "WinGetPackages",
            ColumnName: "PackageID"
        );
    }
}

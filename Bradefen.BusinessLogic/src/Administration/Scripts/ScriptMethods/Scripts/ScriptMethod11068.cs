/*
 * Changes the AccountContracts.Information column to NVARCHAR(MAX) NULL through the single guarded
 * statement that GetSqlQueries returns.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.Scripts;

internal class ScriptMethod11068 : BaseScriptMethod
{
    public override int ScriptNumber => 11068;
    public override Version ApplicationVersion => new(2, 0, 2104, 0);
    public override ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public override SqlStatements.ScriptCollectionSource ScriptCollection => SqlStatements.ScriptCollectionSource.SQLScriptCollection4;
    /// <summary>
    /// The INFORMATION_SCHEMA check skips the ALTER when no such column exists, so the script does
    /// nothing on databases without it. The check filters by table and column name only, not by
    /// schema.
    /// </summary>
    private string _alterColumn = @"
        IF EXISTS
        (
            SELECT *
            FROM INFORMATION_SCHEMA.COLUMNS C
            WHERE C.TABLE_NAME = 'AccountContracts' AND C.COLUMN_NAME = 'Information'
        )
        BEGIN

        ALTER TABLE dbo.AccountContracts
        ALTER COLUMN Information NVARCHAR(MAX) NULL

        END";

    public override IEnumerable<string> GetSqlQueries()
    {
        yield return _alterColumn;
    }
}

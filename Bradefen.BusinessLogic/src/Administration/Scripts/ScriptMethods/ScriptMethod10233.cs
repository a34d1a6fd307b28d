/*
 * Executes six statements from SQLScriptCollection2 under script number 10233, one per position
 * table, in array order. It stops at and returns the first Error, otherwise reporting success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10233 : IScriptMethod
{
    public int ScriptNumber => 10233;

    public Version ApplicationVersion => new(2, 0, 26, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // Despite the array's name, its entries are complete statement names such as
        // FixTextAndFreitextInAngPos, passed unchanged; unlike script 10221, no triggers are
        // disabled around them.
        string[] positionTableNames =
        [
            "FixTextAndFreitextInAngPos",
            "FixTextAndFreitextInAufPos",
            "FixTextAndFreitextInLiefPos",
            "FixTextAndFreitextInAbholPos",
            "FixTextAndFreitextInRechPos",
            "FixTextAndFreitextInGutPos"
        ];

        foreach (var tableName in positionTableNames)
        {
            Result<int> sqlExecResult =
                await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber,
                    tableName);
            // Example: an Error from FixTextAndFreitextInLiefPos, the third entry, leaves the last
            // three unexecuted.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        return Result.AsSuccess();
    }
}

/*
 * Runs one statement per position table from SQLScriptCollection2 under script number 10221, each
 * named UpdateAmountFields followed by the table name. Every statement runs inside a scope opened
 * by ScriptHelpers.DisableAllTriggersOnTable for that same table. The first Error ends the method.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10221 : IScriptMethod
{
    public int ScriptNumber => 10221;

    public Version ApplicationVersion => new(2, 0, 25, 6);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] positionTableNames =
        [
            "AngPos",
            "AufPos",
            "LiefPos",
            "AbholPos",
            "RechPos",
            "GutPos"
        ];

        int index = 0;
        int totalCount = positionTableNames.Length;
        foreach (var tableName in positionTableNames)
        {
            index++;

            // await using disposes the returned object when the block ends, including on the early
            // return below. Its cleanup for this table therefore runs before the next table
            // starts, or before the error reaches the caller.
            await using (await ScriptHelpers.DisableAllTriggersOnTable(session, tableName))
            {
                // Example: for AufPos the statement name becomes UpdateAmountFieldsAufPos.
                Result<int> sqlExecResult =
                    await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2,
                        ScriptNumber,
                        "UpdateAmountFields" + tableName);
                if (sqlExecResult.Status == ResultStatus.Error)
                {
                    return sqlExecResult;
                }
            }
        }

        return Result.AsSuccess();
    }
}

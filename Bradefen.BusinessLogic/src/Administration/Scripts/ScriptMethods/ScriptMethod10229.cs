/*
 * Passes two table function names, func_ContingentDetails then func_ContingentCurrentState, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists as ScriptSpecialObjects.TableFunction. Both calls
 * use SQLScriptCollection2 and script number 10229.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10229 : IScriptMethod
{
    public int ScriptNumber => 10229;

    public Version ApplicationVersion => new(2, 0, 25, 12);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        string[] funcNames =
        [
            "func_ContingentDetails",
            "func_ContingentCurrentState"
        ];
        foreach (var funcName in funcNames)
        {
            Result<int> sqlExecResult =
                await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.TableFunction,
                    ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, funcName);
            // An Error on the first function returns at once, so the second is not processed;
            // success is reported only when neither call returned Error.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        return Result.AsSuccess();
    }
}

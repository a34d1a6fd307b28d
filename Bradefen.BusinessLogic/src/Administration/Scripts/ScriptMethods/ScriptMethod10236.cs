/*
 * Processes the view cvw_EmployeeHelpdeskTimerStatistic and then the scalar function
 * cfn_CreateEmployeeFullName through ScriptHelpers.CreateSpecialObjectAlterIfExists. Both use
 * SQLScriptCollection2 under script number 10236, each with its own ScriptSpecialObjects kind.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10236 : IScriptMethod
{
    public int ScriptNumber => 10236;

    public Version ApplicationVersion => new(2, 0, 26, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result<int> sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_EmployeeHelpdeskTimerStatistic");
        // An Error on the view returns at once, so the function is not processed.
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.ScalarFunction,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cfn_CreateEmployeeFullName");

        // The function call's result is returned without a status check, so it alone decides the
        // final outcome.
        return sqlExecResult;
    }
}

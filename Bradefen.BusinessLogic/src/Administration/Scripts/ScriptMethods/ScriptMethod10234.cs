/*
 * Passes two view names to ScriptHelpers.CreateSpecialObjectAlterIfExists as
 * ScriptSpecialObjects.View, from SQLScriptCollection2 under script number 10234.
 * cvw_AccountSearch goes first, then cvw_CustomerUnpaidInvoices.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10234 : IScriptMethod
{
    public int ScriptNumber => 10234;

    public Version ApplicationVersion => new(2, 0, 26, 1);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result<int> sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_AccountSearch");
        // An Error on cvw_AccountSearch returns before the second view is processed.
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_CustomerUnpaidInvoices");

        // The second call's result is returned as is, with no status check, so its Error or
        // success decides the outcome.
        return sqlExecResult;
    }
}

/*
 * Passes two views, cvw_BookKeepingReceiptItems then ReceiptsCache, to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists as ScriptSpecialObjects.View. Both calls use
 * SQLScriptCollection2 and script number 10237.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10237 : IScriptMethod
{
    public int ScriptNumber => 10237;

    public Version ApplicationVersion => new(2, 0, 26, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result<int> sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "cvw_BookKeepingReceiptItems");
        // An Error on cvw_BookKeepingReceiptItems returns before ReceiptsCache is processed.
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        sqlExecResult =
            await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                ScriptCollectionSource.SQLScriptCollection2,
                ScriptNumber, "ReceiptsCache");

        // The ReceiptsCache result is returned as is, without a status check, so its status
        // becomes the script's result.
        return sqlExecResult;
    }
}

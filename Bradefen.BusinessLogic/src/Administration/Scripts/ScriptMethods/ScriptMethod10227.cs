/*
 * Runs the CleanupHeadTables statement, then passes six head view names to
 * ScriptHelpers.CreateSpecialObjectAlterIfExists, all from SQLScriptCollection2 under script
 * number 10227. The views are handled only after the statement has returned without Error. The
 * first Error at either stage is returned at once; otherwise a fresh success is reported.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10227 : IScriptMethod
{
    public int ScriptNumber => 10227;

    public Version ApplicationVersion => new(2, 0, 25, 11);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;


    public async Task<Result> ExecuteScript(DAOSession session)
    {
        Result<int> sqlExecResult =
            await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber,
                "CleanupHeadTables");
        // If CleanupHeadTables returns Error, no view is touched.
        if (sqlExecResult.Status == ResultStatus.Error)
        {
            return sqlExecResult;
        }

        string[] viewNames =
        [
            "cvw_OfferHead",
            "cvw_OrderHead",
            "cvw_DeliveryListHead",
            "cvw_PickupListHead",
            "cvw_InvoiceHead",
            "cvw_CreditVoucherHead"
        ];
        foreach (var viewName in viewNames)
        {
            sqlExecResult =
                await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View,
                    ScriptCollectionSource.SQLScriptCollection2,
                    ScriptNumber, viewName);
            // Example: an Error on cvw_InvoiceHead, the fifth view, skips only
            // cvw_CreditVoucherHead.
            if (sqlExecResult.Status == ResultStatus.Error)
            {
                return sqlExecResult;
            }
        }

        return Result.AsSuccess();
    }
}

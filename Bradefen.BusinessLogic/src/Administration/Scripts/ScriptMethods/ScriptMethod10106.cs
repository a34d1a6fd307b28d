/*
 * Creates or alters six Pos views from SQLScriptCollection1 as script 10106, for application
 * version 2.0.16.10. It stops at the first view that does not return Success.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10106 : IScriptMethod
{
    public int ScriptNumber => 10106;

    public Version ApplicationVersion => new(2, 0, 16, 10);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The order is offer, order, delivery list, invoice, pickup list, credit voucher, matching
        // the Pos view order in script 10104.
        var viewNameList = new string[]
        {
            "cvw_OfferPos",
            "cvw_OrderPos",
            "cvw_DeliveryListPos",
            "cvw_InvoicePos",
            "cvw_PickupListPos",
            "cvw_CreditVoucherPos",
        };

        foreach (var viewName in viewNameList)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);

            if (result.Status != ResultStatus.Success)
            {
                // Return result
                return result;
            }
        }

        // Reached only when all six views returned Success.
        return Result.AsSuccess();
    }
}

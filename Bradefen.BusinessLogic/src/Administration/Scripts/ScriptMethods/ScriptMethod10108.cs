using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class Scriptmethod10108 : IScriptMethod
{
    public int ScriptNumber => 10108;

    public Version ApplicationVersion => new(2, 0, 18, 2);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        // The two bookkeeping views come first, then the six document views; list order is
        // creation order.
        var viewNameList = new string[]
        {
            "cvw_BookKeepingReceiptItems",
            "cvw_BookKeepingReceipts",
            "Offers",
            "Orders",
            "DeliveryLists",
            "PickupLists",
            "Invoices",
            "CreditVouchers",
        };

        foreach (var viewName in viewNameList)
        {
            var viewResult = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);

            if (viewResult.Status != ResultStatus.Success)
            {
                return viewResult;
            }
        }

        // Runs only after all eight views succeeded, and its own non-success status is returned as
        // is.
        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, "CreateIndexidx_ConnectionTickets_UniqueLogin");

        if (result.Status != ResultStatus.Success)
        {
            return result;
        }

        return Result.AsSuccess();
    }
}

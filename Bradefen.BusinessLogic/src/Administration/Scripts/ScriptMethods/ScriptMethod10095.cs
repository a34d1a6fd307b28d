/*
 * Creates or alters six views from SQLScriptCollection1 for script 10094's successor 10095, at
 * application version 2.0.16.0. Each name in the list goes to CreateSpecialObjectAlterIfExists as
 * a View.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;

internal class ScriptMethod10095 : IScriptMethod
{
    public int ScriptNumber => 10095;

    public Version ApplicationVersion => new(2, 0, 16, 0);

    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    #region Statements

    #endregion

    public async Task<Result> ExecuteScript(DAOSession session)
    {
        var statementList = new string[]
        {
            "OfferItems",
            "OrderItems",
            "DeliveryListItems",
            "InvoiceItems",
            "PickupListItems",
            "CreditVoucherItems",
        };

        foreach (var viewName in statementList)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection1, ScriptNumber, viewName);

            // Only an Error status stops the loop. Any other non-success status falls through, so
            // a non-error status on OfferItems still lets CreditVoucherItems be processed and the
            // method ends in AsSuccess.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Result.AsSuccess();
    }
}

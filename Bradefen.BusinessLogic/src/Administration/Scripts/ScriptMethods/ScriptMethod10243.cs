/*
 * Applies eight item views, each base view followed by its Versions view, through the
 * alter-if-exists helper under script number 10243.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10243 : IScriptMethod
{
    public int ScriptNumber => 10243;
    public System.Version ApplicationVersion => new(2, 0, 26, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // The list covers delivery, pickup, invoice and credit voucher items but not offer or
        // order items; order items are handled by script 10262.
        var lstViews = new List<string>
        {
            "DeliveryListItems",
            "DeliveryListItemVersions",
            "PickupListItems",
            "PickupListItemVersions",
            "InvoiceItems",
            "InvoiceItemVersions",
            "CreditVoucherItems",
            "CreditVoucherItemVersions"
        };

        foreach (var strView in lstViews)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // A failure on any view stops the loop and returns that Error; other statuses fall
            // through to success.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}

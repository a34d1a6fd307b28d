/*
 * Reapplies eight header views, each base view then its Versions view, through the alter-if-exists
 * helper under script number 10247.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10247 : IScriptMethod
{
    public int ScriptNumber => 10247;
    public System.Version ApplicationVersion => new(2, 0, 26, 6);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // These names also appear in script 10241's list; this script passes its own number 10247
        // with them.
        var lstViews = new List<string>
        {
            "DeliveryLists",
            "DeliveryListVersions",
            "PickupLists",
            "PickupListVersions",
            "Invoices",
            "InvoiceVersions",
            "CreditVouchers",
            "CreditVoucherVersions"
        };

        foreach (var strView in lstViews)
        {
            var result = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // The first Error is returned at once and the remaining views are skipped; other
            // statuses are dropped for the success at the end.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}

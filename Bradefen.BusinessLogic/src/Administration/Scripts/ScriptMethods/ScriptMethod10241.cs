/*
 * Applies twelve views through the alter-if-exists helper under script number 10241, one base view
 * followed by its Versions view for each of six names.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10241 : IScriptMethod
{
    public int ScriptNumber => 10241;
    public System.Version ApplicationVersion => new(2, 0, 26, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstViews = new List<string>
        {
            "Offers",
            "OfferVersions",
            "Orders",
            "OrderVersions",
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
            // Views after the failing one are skipped and its Error result is returned as
            // received; this method does nothing to revert earlier ones.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        // Reached only when all twelve calls returned a non-Error status; their own results are
        // discarded.
        return Interfaces.BL.Result.AsSuccess();
    }
}

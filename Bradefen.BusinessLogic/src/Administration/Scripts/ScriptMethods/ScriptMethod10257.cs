/*
 * Runs eight statements from the second script collection, beginning with
 * CheckForOldAccountsTableStructure, then applies the cvw_AccountSearchAcc and cvw_AccountSearch
 * views, all under script number 10257.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10257 : IScriptMethod
{
    public int ScriptNumber => 10257;
    public System.Version ApplicationVersion => new(2, 0, 27, 0);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Although named lstViews, this list holds statement names, and every one is run with
        // ExecuteScriptStatement rather than the view helper.
        var lstViews = new List<string>
        {
            "CheckForOldAccountsTableStructure",
            "CreateAccountsTableIfNotExists",
            "CreateAccountAddressesTableIfNotExists",
            "CreateAccountAddressContactsTableIfNotExists",
            "CreateAccountTypesTableIfNotExists",
            "CreateAccountCustomersTableIfNotExists",
            "CreateAccountSuppliersTableIfNotExists",
            "CreateAccountTypeToAccountsTableIfNotExists"
        };

        foreach (var strView in lstViews)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);

            // An Error from CheckForOldAccountsTableStructure or any create step returns at once,
            // so no later table step or view is attempted.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        var resultCvw = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_AccountSearchAcc");

        if (resultCvw.Status == ResultStatus.Error)
        {
            return resultCvw;
        }

        // cvw_AccountSearchAcc is applied before cvw_AccountSearch, and this second result is
        // returned unchanged, whatever its status.
        resultCvw = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "cvw_AccountSearch");
        return resultCvw;
    }
}

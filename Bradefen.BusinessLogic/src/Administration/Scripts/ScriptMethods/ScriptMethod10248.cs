/*
 * Applies the cvw_AccountSearch view through the alter-if-exists helper, then runs the
 * AddAccountsToNumberGroupTable statement, both under script number 10248.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10248 : IScriptMethod
{
    public int ScriptNumber => 10248;
    public System.Version ApplicationVersion => new(2, 0, 26, 6);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstViews = new List<string>
        {
            "cvw_AccountSearch"
        };

        foreach (var strView in lstViews)
        {
            // An Error here returns before the statement runs, so the statement only runs once the
            // view call has not failed.
            var resultView = await ScriptHelpers.CreateSpecialObjectAlterIfExists(session, ScriptSpecialObjects.View, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddAccountsToNumberGroupTable");
        // This check plus the fresh success below means only an Error from the statement reaches
        // the caller; any other status is replaced.
        if (result.Status == ResultStatus.Error)
        {
            return result;
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}

/*
 * Runs the single statement CreateDefaultAccountTypes from the second script collection under
 * script number 10258, using the same loop shape as the other scripts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10258 : IScriptMethod
{
    public int ScriptNumber => 10258;
    public System.Version ApplicationVersion => new(2, 0, 27, 0);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstViews = new List<string>
        {
            "CreateDefaultAccountTypes"
        };

        foreach (var strView in lstViews)
        {
            // Although the variables are named for views, the entries go through
            // ExecuteScriptStatement, not the view helper.
            var resultView = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strView);
            // Only Error is passed back; other statuses become the success below.
            if (resultView.Status == ResultStatus.Error)
            {
                return resultView;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}

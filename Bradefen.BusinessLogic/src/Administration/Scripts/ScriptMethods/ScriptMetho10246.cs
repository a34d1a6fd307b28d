/*
 * Runs three named statements from the second script collection under script number 10246, one
 * after another, and stops at the first one whose result has Error status.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10246 : IScriptMethod
{
    public int ScriptNumber => 10246;
    public System.Version ApplicationVersion => new(2, 0, 26, 6);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        var lstCreateFunctions = new List<string>
        {
            "CreateAccountBusinessLine",
            "CreateAccountInterest",
            "CreateAccountProduct"
        };

        foreach (var strFunction in lstCreateFunctions)
        {
            var result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, strFunction);

            // Only Error ends the run early; any other status lets the next name run, and is
            // dropped in favour of the fresh success at the end.
            if (result.Status == ResultStatus.Error)
            {
                return result;
            }
        }

        return Interfaces.BL.Result.AsSuccess();
    }
}

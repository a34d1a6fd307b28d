/*
 * Runs the single statement AddBradefenUiProfileI3DColumnToEmployeeSettingsProfileNetTable from
 * the second script collection under script number 10245, returning its result as is.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10245 : IScriptMethod
{
    public int ScriptNumber => 10245;
    public System.Version ApplicationVersion => new(2, 0, 26, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // Because the result is returned directly, an Error from the helper reaches the caller
        // without further handling.
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddBradefenUiProfileI3DColumnToEmployeeSettingsProfileNetTable");
    }
}

/*
 * Runs the one statement AddIsActiveToBradefenUiProfilesTable from the second script collection
 * with script number 10244 and returns its result unchanged.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10244 : IScriptMethod
{
    public int ScriptNumber => 10244;
    public System.Version ApplicationVersion => new(2, 0, 26, 4);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddIsActiveToBradefenUiProfilesTable");
    }
}

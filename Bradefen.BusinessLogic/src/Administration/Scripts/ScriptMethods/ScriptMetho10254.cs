/*
 * Runs the single statement UpdateChecklistTemplatesItems from the second script collection with
 * script number 10254, handing back its result, including any Error, without change.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMetho10254 : IScriptMethod
{
    public int ScriptNumber => 10254;
    public System.Version ApplicationVersion => new(2, 0, 26, 11);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "UpdateChecklistTemplatesItems");
    }
}

/*
 * Runs the single statement FixAccountAddressGeoInfoColumn from the second script collection under
 * script number 10259 and returns its result without change.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10259 : IScriptMethod
{
    public int ScriptNumber => 10259;
    public System.Version ApplicationVersion => new(2, 0, 27, 2);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "FixAccountAddressGeoInfoColumn");
    }
}

/*
 * Runs the one statement CreateReportGroupsForCoreDataAndAddressManagementIfNotExists from the
 * second script collection with script number 10264 and returns its result unchanged.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10264 : IScriptMethod
{
    public int ScriptNumber => 10264;
    public System.Version ApplicationVersion => new(2, 0, 27, 5);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "CreateReportGroupsForCoreDataAndAddressManagementIfNotExists");
    }
}

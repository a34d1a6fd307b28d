/*
 * Upgrade step 10250, version 2.0.26.5. It runs the statement
 * AddMissingColumnsToAssetManagementDevices from the second SQL script collection on the given
 * session.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods;
internal class ScriptMethod10250 : IScriptMethod
{
    /// <summary>
    /// This number is also passed to the helper together with the collection and the statement
    /// name.
    /// </summary>
    public int ScriptNumber => 10250;
    public System.Version ApplicationVersion => new(2, 0, 26, 5);
    public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

    public async Task<Interfaces.BL.Result> ExecuteScript(DAOSession session)
    {
        // This step runs one statement, and its result is returned unchanged.
        return await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollection2, ScriptNumber, "AddMissingColumnsToAssetManagementDevices");
    }
}

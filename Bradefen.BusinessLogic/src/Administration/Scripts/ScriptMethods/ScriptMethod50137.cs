/*
 * Asks ScriptHelpers.ExecuteScriptStatement to run the Monitoring1 statement
 * RemovePackagePortalI3DFromDeploymentHistory under script number 50137, for application version
 * 10.0.3.0.
 */
using System.Threading.Tasks;
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    /// <summary>
    /// Removes the Service Connector i3d package from the deployment history
    /// </summary>
    internal class ScriptMethod50137 : IScriptMethod
    {
        public int ScriptNumber => 50137;

        public System.Version ApplicationVersion => new(10, 0, 3, 0);
        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;
        public async Task<Result> ExecuteScript(DAOSession session)
        {
            Result<int> result;

            result = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "RemovePackagePortalI3DFromDeploymentHistory");

            // The helper's result is passed back as it is, so an Error status reaches the caller
            // without an explicit check here.
            return result;
        }
    }
}

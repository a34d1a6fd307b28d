/*
 * Runs the single statement AddPortalI3DToDeployablePackageAndVersion for script 50016 through
 * ScriptHelpers.ExecuteScriptStatement against the SQLScriptCollectionMonitoring1 collection. The
 * helper's result is returned when its status is Error. Otherwise a new success result is
 * returned.
 */
using Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods.SqlStatements;
using Bradefen.DAO;
using Bradefen.Interfaces.BL;
using System.Threading.Tasks;

namespace Bradefen.BusinessLogic.Administration.Scripts.ScriptMethods
{
    class ScriptMethod50016 : IScriptMethod
    {
        public int ScriptNumber => 50016;

        public System.Version ApplicationVersion => new System.Version(10, 0, 0, 7);

        public ScriptMethodKind MethodKind => ScriptMethodKind.TableManipulation;

        public async Task<Result> ExecuteScript(DAOSession session)
        {
            // Add missing column
            var checkResult = await ScriptHelpers.ExecuteScriptStatement(session, ScriptCollectionSource.SQLScriptCollectionMonitoring1, ScriptNumber, "AddPortalI3DToDeployablePackageAndVersion");

            if (checkResult.Status == ResultStatus.Error)
            {
                return checkResult;
            }

            return Result.AsSuccess();
        }
    }
}
